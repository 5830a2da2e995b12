namespace SyroZa.Entities.Query.VehicleMaintenance
{
    /// <summary>
    /// Asks for the maintenance tree of one vehicle and engine.
    /// </summary>
    public class GetTreeQuery
    {
        /// <summary>
        /// Numer silnika pojazdu.
        /// </summary>
        public string Wsk { get; set; }

        public string VehicleId { get; set; }
    }
}
