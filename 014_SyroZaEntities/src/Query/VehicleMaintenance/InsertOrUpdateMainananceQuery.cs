/*
 * Holds a numeric Wycn plus the Hp_car_type, System_id, Peroid_id and Name strings; no logic or
 * checks.
 */
namespace SyroZa.Entities.Query.VehicleMaintenance
{
    public class InsertOrUpdateMainananceQuery
    {
        public long Wycn { get; set; }

        public string Hp_car_type { get; set; }

        public string System_id { get; set; }

        public string Peroid_id { get; set; }

        public string Name { get; set; }
    }
}
