/*
 * Adds a unit id to BaseLaximoQuery; no other members.
 */
namespace SyroZa.Entities.Query.Laximo
{
    public class ListDetailByUnitQuery : BaseLaximoQuery
    {
        public string UnitId { get; set; }
    }
}
