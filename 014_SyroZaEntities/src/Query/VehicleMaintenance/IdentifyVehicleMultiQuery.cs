/*
 * Several TcdId strings in one array, paired with a single Wsk value for all of them.
 */
namespace SyroZa.Entities.Query.VehicleMaintenance
{
    public class IdentifyVehicleMultiQuery
    {
        public string[] TcdId { get; set; }

        /// <summary>
        /// Oznaczenie silnika pojazdu.
        /// </summary>
        public string Wsk { get; set; }
    }
}
