/*
 * Plain data holders for one receipt. A Bill carries its NR and NUMER identifiers, a WARTSB value,
 * an optional NIP text and a list of BillPosition lines. FakePrinter writes one output line for
 * each of those positions.
 */
using System.Collections.Generic;

namespace RemoteBillPrinter.Fiskarka
{
    public class Bill
    {
        public int NR { get; set; }
        public string NUMER { get; set; }
        public decimal WARTSB { get; set; }
        public string NIP { get; set; }
        /// <summary>
        /// Must be non-null for FakePrinter.DrukujParagon, which enumerates it without a check.
        /// </summary>
        public List<BillPosition> Positions { get; set; }
    }
    public class BillPosition
    {
        public decimal CENASB { get; set; }
        public decimal RABAT { get; set; }
        public decimal ILOSC { get; set; }
        public decimal WARTSB { get; set; }
        public string VATKOD { get; set; }
        public string JMIKOD { get; set; }
        public string NAZWA { get; set; }
        public string INDEKS { get; set; }
        public string NAZWAD { get; set; }
    }

}
