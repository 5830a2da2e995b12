/*
 * Adds Tow, Wsk and a decimal Typ to ResultQuery; Typ reads zero, not null, when unset.
 */
using SyroZa.Contracts.Repositories.Query;

namespace SyroZa.Repositories.Query
{
    public class CrossReferenceQuery : ResultQuery, ICrossReferenceQuery
    {
        public string Tow { get; set; }

        public decimal Typ { get; set; }

        public string Wsk { get; set; }
    }
}
