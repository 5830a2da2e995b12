/*
 * Converts a single-letter vehicle code from CarTypeeSowa into the catalog prefix from
 * CarTypeeCatalog and adds the model number; InitializeSession stores the result as
 * vehicleContext.
 */
using TeldaNix.eCatalogIntegration.Dictionaries;

namespace TeldaNix.eCatalogIntegration.Mappers
{
    public class CarTypeMapper
    {
        public static string MapToeCatalogType(string wsk, int model)
        {
            string vehicleType = string.Empty;
            
            switch (wsk)
            {
                case CarTypeeSowa.PassengerCar:
                    vehicleType = CarTypeeCatalog.PassengerCar;
                    break;
                case CarTypeeSowa.Truck:
                    vehicleType = CarTypeeCatalog.Truck;
                    break;
                case CarTypeeSowa.Motocycle:
                    vehicleType = CarTypeeCatalog.Motocycle;
                    break;
                case CarTypeeSowa.Axle:
                    vehicleType = CarTypeeCatalog.Axle;
                    break;
                case CarTypeeSowa.Agricultural:
                    vehicleType = CarTypeeCatalog.Agricultural;
                    break;
                default:
                    break;
            }
            // A positive model is appended, otherwise nothing: "O" with 12 gives "CAR_12", "C"
            // with 0 gives "TRUCK_", an unmatched "X" with 7 gives just "7".
            return vehicleType + (model > 0 ? model.ToString() : string.Empty);
            
        }
    }
}
