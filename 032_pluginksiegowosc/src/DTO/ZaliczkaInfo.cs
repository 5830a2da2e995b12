using plugin_ksiegowosc.Utils;
using System.Collections.Generic;

namespace plugin_ksiegowosc.DTO
{
    /// <summary>
    /// Informacje nt zapisanej zaliczki na podstawie informacji z VZAP: VZAP jest tworzony przy wystawieniu zalicki - wywołanie WZAP +
    /// przy anulowaniu rozliczenia kompensacyjnego (rap anulowany override przy zajaciu rapk) wywołanie ZZAP anulujące poprzednie wiersze VZAP
    /// </summary>
    public class ZaliczkaInfo
    {
        /// <summary>
        /// One line of an advance-payment invoice, built from VZAP data.
        /// </summary>
        public class ZaliczkaInfoWiersz
        {
            public string NAZWA { get; set; }
            public string JM { get; set; }
            public decimal ILOSC { get; set; }
            public decimal CENASN { get; set; }
            public decimal WARTSN { get; set; }
            /// <summary>
            /// Rate as a number. For TYP Q documents VATKOD can be empty, so this field is the one
            /// to rely on.
            /// </summary>
            public decimal VAT { get; set; }
            /// <summary>
            /// Uwaga! Dla dokumentow z J.RACN.TYP == Q ten kod nie jest wypelniony
            /// </summary>
            public string VATKOD { get; set; }
        }

        /// <summary>
        /// RACN.RACN
        /// </summary>
        public decimal RACN { get; set; }
        /// <summary>
        /// RAC.NUMER
        /// </summary>
        public string FVZ { get; set; }
        /// <summary>
        /// RAC.WALKOD
        /// </summary>
        public string WALKOD { get; set; }
        /// <summary>
        /// RAC.WAL
        /// </summary>
        public decimal KURS { get; set; }
        /// <summary>
        /// RAC.WARTSB
        /// </summary>
        public decimal WARTSB { get; set; }
        /// <summary>
        /// Wiersze dokumentu będącty informacjami z VZAP
        /// </summary>
        public List<ZaliczkaInfoWiersz> Wiersze { get; set; } = new List<ZaliczkaInfoWiersz>();


    }
}
