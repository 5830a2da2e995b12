/*
 * StaCenQuery extends BaseQuery with Kth, Ksk, Wal, KthFir, HqKod and Tow codes, given either as a
 * plain sequence or with decimal quantities. StaQuery adds ShouldForcePl, and TotalInfoPriceQuery
 * carries order items keyed the same way.
 */
using System.Collections.Generic;

namespace SyroZa.Entities.Query
{
    public class StaCenQuery : BaseQuery
    {
        public string Kth { get; set; }

        public string Ksk { get; set; }

        public string Wal { get; set; }

        public string KthFir { get; set; }

        public IEnumerable<string> Tow { get; set; }

        /// <summary>
        /// Dictionary keys are unique, so each Tow code appears at most once here, while the Tow
        /// sequence may repeat one.
        /// </summary>
        public Dictionary<string, decimal> TowWithQty { get; set; }

        public string HqKod { get; set; }
    }

    public class StaQuery : StaCenQuery
    {
        public bool ShouldForcePl { get; set; }
    }

    public class TotalInfoPriceQuery
    {
        public string KhKod { get; set; }

        public string Ksk { get; set; }

        public string Wal { get; set; }

        public bool IsExportCustomer { get; set; }

        public Dictionary<string, decimal> OrderItems { get; set; }
    }
}
