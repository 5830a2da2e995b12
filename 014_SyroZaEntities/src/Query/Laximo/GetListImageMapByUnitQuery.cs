/*
 * Adds only a unit id to the BaseLaximoQuery fields.
 */
namespace SyroZa.Entities.Query.Laximo
{
    public class GetListImageMapByUnitQuery : BaseLaximoQuery
    {
        public string UnitId { get; set; }
    }
}
