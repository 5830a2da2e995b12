/*
 * Carries a single KhKod string and has no behaviour beyond the property.
 */
namespace SyroZa.Entities.Query
{
    public class DokSpQuery
    {
        public string KhKod { get; set; }
    }
}
