/*
 * Catalog, vehicle and Ssd strings, declared directly rather than through BaseLaximoQuery.
 */
namespace SyroZa.Entities.Query.Laximo
{
    public class QuickGroupsLaximoQuery 
    {
        public string CatalogCode { get; set; }
        public string VehicleId { get; set; }
        public string Ssd { get; set; }
    }
}
