/*
 * Groups four string ids, Wsk included; none of them are checked or parsed here.
 */
namespace SyroZa.Entities.Query.VehicleMaintenance
{
    public class GetTasksQuery
    {
        public string VehicleId { get; set; }

        /// <summary>
        /// Oznaczenie silnika pojazdu.
        /// </summary>
        public string Wsk { get; set; }

        public string MaintenanceSystemId { get; set; }
        public string MaintenancePeriodId { get; set; }
    }
}
