/*
 * Adds vehicle, unit and filter strings to the BaseLaximoQuery fields.
 */
namespace SyroZa.Entities.Query.Laximo
{
    public class GetFilterByUnitQuery : BaseLaximoQuery
    {
        public string VehicleId { get; set; }
        public string UnitId { get; set; }
        public string Filter { get; set; }
    }
}
