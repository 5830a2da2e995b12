/*
 * Declares CatalogCode and Ssd itself instead of inheriting BaseLaximoQuery, and adds vehicle and
 * category ids.
 */
namespace SyroZa.Entities.Query.Laximo
{
    public class CategoriesListQuery 
    {
        public string CatalogCode { get; set; }
        public string VehicleId { get; set; }
        public string Ssd { get; set; }
        public string CategoryId { get; set; }
    }
}
