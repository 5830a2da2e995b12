/*
 * Pairs a stock location code with a quantity and exposes a display string capped at ten.
 */
namespace SyroZa.Entities.Result {

    using System.Diagnostics;

    [DebuggerDisplay("{Fir}: {QuantityInt}")]
    public class FirStockQuantity {
        public string Fir { get; set; }
        public double QuantityNo { get; set; }

        public string Quantity {
            // 10 prints as "10", while 10.5 prints ">10".
            get { return QuantityNo > 10.0 ? ">10" : QuantityNo.ToString(); }
        }
    }
}
