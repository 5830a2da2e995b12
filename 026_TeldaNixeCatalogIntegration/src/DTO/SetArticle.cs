/*
 * Plain pair of Tow and Indeks strings with no behavior.
 */
namespace TeldaNix.eCatalogIntegration.DTO
{
    public class SetArticle
    {
        public string Tow { get; set; }
        public string Indeks { get; set; }
    }
}
