/*
 * Holds one position of a settlement, a plain property bag with no logic of its own. ZAPN links it
 * to its ZapN header, which lists such positions in Pozycje, and RAPK to a RapK compensating
 * settlement. RACN and the RAC_* fields carry the settled invoice's number, date, kind and gross
 * totals, so the invoice can be shown without loading its RacN.
 */
namespace plugin_ksiegowosc.DTO
{
    /// <summary>
    /// Rozliczenie, pozycja
    /// </summary>
    public class ZapP
    {
        /// <summary>
        /// ZAPP
        /// </summary>
        public decimal ZAPP
        {
            get;
            set;
        }
        /// <summary>
        /// WAL
        /// </summary>
        public decimal WAL
        {
            get;
            set;
        }
        /// <summary>
        /// RAPK
        /// </summary>
        public decimal RAPK
        {
            get;
            set;
        }
        /// <summary>
        /// ZAPN
        /// </summary>
        public decimal ZAPN
        {
            get;
            set;
        }
        /// <summary>
        /// RODZAJ
        /// </summary>
        public string RODZAJ
        {
            get;
            set;
        }
        /// <summary>
        /// WART
        /// </summary>
        public decimal WART
        {
            get;
            set;
        }
        /// <summary>
        /// OPIS
        /// </summary>
        public string OPIS
        {
            get;
            set;
        }
        /// <summary>
        /// RACN
        /// </summary>
        public decimal RACN
        {
            get;
            set;
        }
        public string RachunekNumer
        {
            get;
            set;
        }
        /// <summary>
        /// Paired with RAC_WARTZB below, as in RacN, where RODZAJ "FZ" or "KFZ" selects the
        /// purchase WARTZB total and other kinds the sales WARTSB total; RAC_RODZAJ holds that
        /// kind.
        /// </summary>
        public decimal RAC_WARTSB
        {
            get;
            set;
        }
        public decimal RAC_WARTZB
        {
            get;
            set;
        }
        public string RAC_RODZAJ
        {
            get;
            set;
        }
        public string RAC_NUMER
        {
            get;
            set;
        }
        public System.DateTime RAC_DATA
        {
            get;
            set;
        }
        public decimal ZAPR { get; set; }
    }
}
