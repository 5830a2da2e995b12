namespace plugin_ksiegowosc.DTO
{
    /// <summary>
    /// Company header data: names, address, tax numbers, bank and contact details. It holds plain
    /// values only, with no calculated members.
    /// </summary>
    public class Fir
    {
        /// <summary>
        /// FIR
        /// </summary>
        public decimal FIR
        {
            // Key of the company row.
            get;
            set;
        }
        /// <summary>
        /// NAZWA1
        /// </summary>
        public string NAZWA1
        {
            // The name is split over three fields, NAZWA1 to NAZWA3, which are likely meant to be
            // joined when the full name is printed.
            get;
            set;
        }
        /// <summary>
        /// NAZWA2
        /// </summary>
        public string NAZWA2
        {
            get;
            set;
        }
        /// <summary>
        /// NAZWA3
        /// </summary>
        public string NAZWA3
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
        /// NIP
        /// </summary>
        public string NIP
        {
            // Tax number of the company, held as text so separators and leading zeros are kept.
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
        /// WALKOD
        /// </summary>
        public string WALKOD
        {
            // Currency code held as text. Documents refer to currency by the numeric WAL key
            // instead.
            get;
            set;
        }
        /// <summary>
        /// TELEFON1
        /// </summary>
        public string TELEFON1
        {
            get;
            set;
        }
        /// <summary>
        /// TELEFON2
        /// </summary>
        public string TELEFON2
        {
            get;
            set;
        }
        /// <summary>
        /// TELEFON3
        /// </summary>
        public string TELEFON3
        {
            get;
            set;
        }
        /// <summary>
        /// FAX1
        /// </summary>
        public string FAX1
        {
            get;
            set;
        }
        /// <summary>
        /// FAX2
        /// </summary>
        public string FAX2
        {
            get;
            set;
        }
        /// <summary>
        /// FAX3
        /// </summary>
        public string FAX3
        {
            get;
            set;
        }
        /// <summary>
        /// STRONAWWW
        /// </summary>
        public string STRONAWWW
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
        /// KTH_KOD
        /// </summary>
        public string KTH_KOD
        {
            get;
            set;
        }
        /// <summary>
        /// WERSJA
        /// </summary>
        public decimal WERSJA
        {
            // Numeric value, unlike the text fields around it.
            get;
            set;
        }
        /// <summary>
        /// BANKSWIFT
        /// </summary>
        public string BANKSWIFT
        {
            get;
            set;
        }
        /// <summary>
        /// MIASTOSPRZ
        /// </summary>
        public string MIASTOSPRZ
        {
            get;
            set;
        }
    }
}
