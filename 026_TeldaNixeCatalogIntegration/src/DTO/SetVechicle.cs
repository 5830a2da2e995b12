/*
 * Plain pair of an integer Typ and a Wsk string.
 */
namespace TeldaNix.eCatalogIntegration.DTO
{
    public class SetVechicle
    {
        public int Typ { get; set; }
        public string Wsk { get; set; }
    }
}
