using plugin_ksiegowosc.Utils;
using System;

namespace plugin_ksiegowosc.DTO
{
    /// <summary>
    /// Dokument normalny, pozycja
    /// </summary>
    public class DokP
    {
        /// <summary>
        /// Połączony wiersz typu TOW
        /// </summary>
        public Tow Towar
        {
            // Stays null until the linked goods row is assigned.
            get;
            set;
        }
        /// <summary>
        /// Net line value is price times quantity, rounded to 2 places away from zero. CENAZN 2.005
        /// and ILOSC 1 give 2.01, where banker's rounding would give 2.00.
        /// </summary>
        public decimal WartoscNetto => System.Math.Round(CENAZN * ILOSC, 2, MidpointRounding.AwayFromZero);

        /// <summary>
        /// Gross is worked out from the net value after rounding, not from CENAZB, so it follows
        /// from WartoscNetto and VATPROC.
        /// </summary>
        public decimal WartoscBrutto => Utils.Extensions.Brutto(WartoscNetto, VATPROC, 2);

        /// <summary>
        /// The VAT share is whatever is left after both rounded values, so net plus VAT always
        /// equals gross exactly.
        /// </summary>
        public decimal VatWartosc => WartoscBrutto - WartoscNetto;

        /// <summary>
        /// Stawka vat dla danego wiersza dokumentu, próba pobrania na podstawie pola VAT
        /// </summary>
        public Vat Vat
        { get; set; }

        /// <summary>
        /// DOKP
        /// </summary>
        public decimal DOKP
        {
            get;
            set;
        }
        /// <summary>
        /// DOKN
        /// </summary>
        public decimal DOKN
        {
            get;
            set;
        }
        /// <summary>
        /// ZAMP
        /// </summary>
        public decimal ZAMP
        {
            get;
            set;
        }
        /// <summary>
        /// TOW
        /// </summary>
        public decimal TOW
        {
            get;
            set;
        }
        /// <summary>
        /// JMI
        /// </summary>
        public decimal JMI
        {
            get;
            set;
        }
        /// <summary>
        /// VAT
        /// </summary>
        public decimal VAT
        {
            // Key of the VAT rate. The Vat property is the looked-up row, and VATPROC is the
            // percentage that WartoscBrutto actually uses.
            get;
            set;
        }
        /// <summary>
        /// LP
        /// </summary>
        public int LP
        {
            get;
            set;
        }
        /// <summary>
        /// MAG
        /// </summary>
        public decimal MAG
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
        /// PRC
        /// </summary>
        public decimal PRC
        {
            get;
            set;
        }
        /// <summary>
        /// CENAWAL
        /// </summary>
        public decimal CENAWAL
        {
            get;
            set;
        }
        /// <summary>
        /// TOW_KOD
        /// </summary>
        public string TOW_KOD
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
        /// RODZAJ
        /// </summary>
        public string RODZAJ
        {
            get;
            set;
        }
        /// <summary>
        /// ILOSC
        /// </summary>
        public decimal ILOSC
        {
            get;
            set;
        }
        /// <summary>
        /// CENAZN
        /// </summary>
        public decimal CENAZN
        {
            get;
            set;
        }
        /// <summary>
        /// CENAZB
        /// </summary>
        public decimal CENAZB
        {
            get;
            set;
        }
        /// <summary>
        /// CENASN
        /// </summary>
        public decimal CENASN
        {
            get;
            set;
        }
        /// <summary>
        /// CENASB
        /// </summary>
        public decimal CENASB
        {
            get;
            set;
        }
        /// <summary>
        /// VATPROC
        /// </summary>
        public decimal VATPROC
        {
            // Rate in percent, e.g. 23, used directly in the gross calculation.
            get;
            set;
        }
        /// <summary>
        /// DATADOK
        /// </summary>
        public DateTime DATADOK
        {
            get;
            set;
        }
        /// <summary>
        /// RODZAJSKAD
        /// </summary>
        public string RODZAJSKAD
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
    }
}
