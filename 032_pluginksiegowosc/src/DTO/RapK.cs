using System.Collections.Generic;

namespace plugin_ksiegowosc.DTO
{
    /// <summary>
    /// Rozliczenie kompensującce (z ZapytaniaRozliczen)
    /// </summary>
    public class RapK
    {
        /// <summary>
        /// RAPK
        /// </summary>
        public decimal RAPK
        {
            // Key of the settlement. ZapN.RAPK and ZapP.RAPK point back to it.
            get;
            set;
        }
        /// <summary>
        /// PRCKOD
        /// </summary>
        public string PRCKOD
        {
            get;
            set;
        }
        /// <summary>
        /// MAGKOD
        /// </summary>
        public string MAGKOD
        {
            get;
            set;
        }
        /// <summary>
        /// NR
        /// </summary>
        public int NR
        {
            get;
            set;
        }
        /// <summary>
        /// NUMER
        /// </summary>
        public string NUMER
        {
            get;
            set;
        }
        /// <summary>
        /// DATARAP
        /// </summary>
        public System.DateTime DATARAP
        {
            get;
            set;
        }
        /// <summary>
        /// DATAPOTW
        /// </summary>
        public System.DateTime? DATAPOTW
        {
            // Nullable: empty until the settlement is confirmed.
            get;
            set;
        }
        /// <summary>
        /// KTOPOTW
        /// </summary>
        public decimal? KTOPOTW
        {
            get;
            set;
        }
        /// <summary>
        /// DATAANUL
        /// </summary>
        public System.DateTime? DATAANUL
        {
            // Nullable: empty unless the settlement was cancelled.
            get;
            set;
        }
        /// <summary>
        /// KTOANUL
        /// </summary>
        public decimal? KTOANUL
        {
            get;
            set;
        }
        /// <summary>
        /// STATUS
        /// </summary>
        public string STATUS
        {
            get;
            set;
        }
        /// <summary>
        /// Rozliczane wiersze
        /// </summary>
        public List<ZapN> Rozliczenia
        {
            // Null until the settlement rows are loaded. Callers must check it before they
            // enumerate.
            get;
            set;
        }
    }
}
