/*
 * Same four fields as CategoriesListQuery, also declared directly rather than through
 * BaseLaximoQuery.
 */
namespace SyroZa.Entities.Query.Laximo
{
    public class GetUnitsListQuery 
    {
        public string CatalogCode { get; set; }
        public string VehicleId { get; set; }
        public string Ssd { get; set; }
        public string CategoryId { get; set; }
    }
}
