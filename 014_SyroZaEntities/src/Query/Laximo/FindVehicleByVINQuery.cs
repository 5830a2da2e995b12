/*
 * Carries a user name and a VIN string; no logic.
 */
namespace SyroZa.Entities.Query.Laximo
{
    public class FindVehicleByVINQuery
    {
        public string Username { get; set; }
        public string Vin { get; set; }
    }
}
