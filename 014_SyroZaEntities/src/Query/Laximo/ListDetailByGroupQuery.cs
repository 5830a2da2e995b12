/*
 * Adds vehicle and group ids to BaseLaximoQuery; All starts as false.
 */
namespace SyroZa.Entities.Query.Laximo
{
    public class ListDetailByGroupQuery : BaseLaximoQuery
    {
        public string VehicleId { get; set; }
        public string GroupId { get; set; }
        public bool All { get; set; } = false;
    }
}
