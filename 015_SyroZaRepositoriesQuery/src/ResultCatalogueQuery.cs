/*
 * Adds GroupGens, Wsk and the decimals GroupGru and TypeID to ResultQuery; an unset decimal reads
 * zero, so it cannot be told apart from an explicit zero.
 */
using SyroZa.Contracts.Repositories.Query;

namespace SyroZa.Repositories.Query
{
    public class ResultCatalogueQuery : ResultQuery, IResultCatalogueQuery
    {
        public string GroupGens { get; set; }

        public decimal GroupGru { get; set; }

        public decimal TypeID { get; set; }

        public string Wsk { get; set; }
    }
}
