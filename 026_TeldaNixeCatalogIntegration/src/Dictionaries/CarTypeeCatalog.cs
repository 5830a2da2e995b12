/*
 * Prefixes used for vehicleContext in the catalog URL; CarTypeMapper appends a positive model
 * number to the chosen prefix.
 */
namespace TeldaNix.eCatalogIntegration.Dictionaries
{
    public class CarTypeeCatalog
    {
        public const string Unknow = "";
        public const string PassengerCar = "CAR_";
        public const string Truck = "TRUCK_";
        public const string Motocycle = "MOTORCYCLE_";
        public const string Axle = "AXLE_";
        public const string Agricultural = "AGRO_";
    }
}
