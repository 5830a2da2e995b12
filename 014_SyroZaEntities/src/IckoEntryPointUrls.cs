/*
 * Holds three unvalidated address strings: Url, InsiderUrl and BackupUrl.
 */
namespace SyroZa.Entities
{
    public class IckoEntryPointUrls 
    {
        public string Url { get; set; }
        public string InsiderUrl { get; set; }
        public string BackupUrl { get; set; }
    }
}
