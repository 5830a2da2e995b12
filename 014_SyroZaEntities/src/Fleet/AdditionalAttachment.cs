/*
 * Plain settable data holder pairing a country and name with a URL and target.
 */
namespace SyroZa.Entities.Fleet
{
    public class AdditionalAttachment
    {
        public string Country { get; set; }
        public string Name { get; set; }
        public string Url { get; set; }
        public string Target { get; set; }
    }
}
