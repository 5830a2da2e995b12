using System.Diagnostics;

namespace plugin_ksiegowosc.DTO
{
    /// <summary>
    /// Kontrahent
    /// </summary>
    [DebuggerDisplay("{NAZWAK} {NIP}")]
    public class Kth
    {
        /// <summary>
        /// KTH
        /// </summary>
        public decimal KTH
        {
            // Key of the customer. Document classes point to it through their KTH field.
            get;
            set;
        }
        /// <summary>
        /// KTH_KTH
        /// </summary>
        public decimal KTH_KTH
        {
            // Separate numeric reference to another customer row.
            get;
            set;
        }
        /// <summary>
        /// INDEKS
        /// </summary>
        public string INDEKS
        {
            get;
            set;
        }
        /// <summary>
        /// KH_KOD
        /// </summary>
        public string KH_KOD
        {
            // Customer code, which documents also copy into their own KH_KOD.
            get;
            set;
        }
        /// <summary>
        /// NAZWA
        /// </summary>
        public string NAZWA
        {
            get;
            set;
        }
        /// <summary>
        /// NAZWAD
        /// </summary>
        public string NAZWAD
        {
            get;
            set;
        }
        /// <summary>
        /// PANSTWO
        /// </summary>
        public string PANSTWO
        {
            get;
            set;
        }
        /// <summary>
        /// MIASTO
        /// </summary>
        public string MIASTO
        {
            get;
            set;
        }
        /// <summary>
        /// KODPOCZT
        /// </summary>
        public string KODPOCZT
        {
            get;
            set;
        }
        /// <summary>
        /// ADRES
        /// </summary>
        public string ADRES
        {
            get;
            set;
        }
        /// <summary>
        /// TYP
        /// </summary>
        public string TYP
        {
            get;
            set;
        }
        /// <summary>
        /// SPRZVAT
        /// </summary>
        public string SPRZVAT
        {
            get;
            set;
        }
        /// <summary>
        /// WALKOD
        /// </summary>
        public string WALKOD
        {
            get;
            set;
        }
        /// <summary>
        /// SPRZDOK
        /// </summary>
        public string SPRZDOK
        {
            get;
            set;
        }
        /// <summary>
        /// SPRZTERMIN
        /// </summary>
        public int SPRZTERMIN
        {
            // Whole number, unlike the decimal keys.
            get;
            set;
        }
        /// <summary>
        /// NIP
        /// </summary>
        public string NIP
        {
            // Tax number as text, so formatting characters are kept as stored.
            get;
            set;
        }
        /// <summary>
        /// REGON
        /// </summary>
        public string REGON
        {
            get;
            set;
        }
        /// <summary>
        /// PESEL
        /// </summary>
        public string PESEL
        {
            get;
            set;
        }
        /// <summary>
        /// TELEFON
        /// </summary>
        public string TELEFON
        {
            get;
            set;
        }
        /// <summary>
        /// FAX
        /// </summary>
        public string FAX
        {
            get;
            set;
        }
        /// <summary>
        /// MAIL
        /// </summary>
        public string MAIL
        {
            get;
            set;
        }
        /// <summary>
        /// BANKNAZWA
        /// </summary>
        public string BANKNAZWA
        {
            get;
            set;
        }
        /// <summary>
        /// BANKKONTO
        /// </summary>
        public string BANKKONTO
        {
            get;
            set;
        }
        /// <summary>
        /// KRAJ
        /// </summary>
        public string KRAJ
        {
            get;
            set;
        }
        /// <summary>
        /// DOKUMENT
        /// </summary>
        public string DOKUMENT
        {
            get;
            set;
        }
        /// <summary>
        /// RABN
        /// </summary>
        public decimal RABN
        {
            // Decimal value, the only non-key number besides the keys.
            get;
            set;
        }
    }
}
