/*
 * Catalog code and Ssd shared by the Laximo queries derived from it.
 */
namespace SyroZa.Entities.Query.Laximo
{
    public class BaseLaximoQuery
    {
        public string CatalogCode { get; set; }
        public string Ssd { get; set; }
    }
}
