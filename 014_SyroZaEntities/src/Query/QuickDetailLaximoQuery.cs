/*
 * Holds CatalogCode, VehicleId, Ssd and GroupId strings, plus an All flag that is false unless
 * set.
 */
namespace SyroZa.Entities.Query
{
    public class QuickDetailLaximoQuery
    {
        public string CatalogCode { get; set; }
        public string VehicleId { get; set; }
        public string Ssd { get; set; }
        public string GroupId { get; set; }
        public bool All { get; set; }
    }
}
