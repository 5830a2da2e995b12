/*
 * Extends ResultQuery with GroupGens, GroupGru, TypeID and Wsk. GroupGru and TypeID are decimals.
 */
namespace SyroZa.Entities.Query
{
    public class ResultCatalogueQuery : ResultQuery
    {
        public string GroupGens { get; set; }

        public decimal GroupGru { get; set; }

        public decimal TypeID { get; set; }

        public string Wsk { get; set; }
    }
}
