/*
 * Plain holder for one article's prices and branch stock, without change notification. Each Sum
 * string caps the display: a sum above 10 reads ">10", and any other sum uses the double's
 * ToString. So 12 gives ">10", 10 gives "10", and 2.5 gives "2.5" in a culture that uses a decimal
 * point.
 */
using SyroZa.Entities.Result;
using System.Collections.Generic;

namespace BrisaTia.Entities.Results
{
    public class StaCenResult
    {
        public string Tow { get; set; }
        public Price Price { get; set; }
        public Price PriceForCoreResult { get; set; }
        public Price PriceForSingleUnit { get; set; }
        public ICollection<FirStockQuantity> StockAtAllBranches { get; set; }
        public double StockAtAllBranchesSumInt { get; set; }
        public string StockAtAllBranchesSum
        {
            get
            { return this.StockAtAllBranchesSumInt > 10 ? ">10" : this.StockAtAllBranchesSumInt.ToString();}
        }
        public ICollection<FirStockQuantity> StockAtSelectedBranches { get; set; }
        public double StockAtSelectedBranchesSumInt { get; set; }
        public string StockAtSelectedBranchesSum
        {
            get
            { return this.StockAtSelectedBranchesSumInt > 10 ? ">10" : this.StockAtSelectedBranchesSumInt.ToString();}
        }
    }
}
