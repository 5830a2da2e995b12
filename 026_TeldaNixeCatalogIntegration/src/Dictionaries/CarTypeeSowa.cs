/*
 * Single-letter vehicle codes that CarTypeMapper matches as wsk and maps onto the CarTypeeCatalog
 * prefixes.
 */
namespace TeldaNix.eCatalogIntegration.Dictionaries
{
    public class CarTypeeSowa
    {
        public const string Unknow = "";
        public const string PassengerCar = "O";
        public const string Truck = "C";
        public const string Motocycle = "M";
        public const string Axle = "S";
        public const string Agricultural = "A";
    }
}
