using System;
using System.Windows.Forms;

namespace plugin_ksiegowosc.DTO
{
    /// <summary>
    /// Dokument normalny, wydanie zewnętrzne
    /// </summary>
    public class DokN
    {
        /// <summary>
        /// Właściwość do przechowywania połączonego wpisu POJAZD
        /// </summary>
        public Poj PojazdPowiazany
        {
            // Stays null until the linked vehicle row is assigned to it.
            get;
            set;
        }
        /// <summary>
        /// Właściwość do przechowywania połączonego wpisu KTH powiązanego z nagłówkiem dokumentu DOKN
        /// </summary>
        public Kth Kontrahent
        {
            // Stays null until the linked customer row is assigned; it is kept apart from the KTH
            // key.
            get;
            set;
        }
        /// <summary>
        /// Właściwość do pobrania wskaźnika wartości podatku VAT z dokumentu
        /// </summary>
        public decimal WartoscVat
        {
            get
            {
                // VAT amount as gross minus net at purchase prices, e.g. WARTZB 123.00 and WARTZN
                // 100.00 give 23.00. Nothing stops a negative result when gross is below net.
                return this.WARTZB - this.WARTZN;
            }
        }
        /// <summary>
        /// NUMER_RAC
        /// </summary>
        public string NUMER_RAC
        {
            get;
            set;
        }
        /// <summary>
        /// DATA_RAC
        /// </summary>
        public DateTime? DATA_RAC
        {
            // Nullable, so a document with no linked invoice date can still be read.
            get;
            set;
        }
        /// <summary>
        /// Właściwość do przechowywania połączonych wpisów typu Mag
        /// </summary>
        public Mag Magazyn
        {
            // Stays null until the linked warehouse row is assigned; MAG holds only the key.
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
        /// ZAMN
        /// </summary>
        public decimal ZAMN
        {
            get;
            set;
        }
        /// <summary>
        /// KTH
        /// </summary>
        public decimal KTH
        {
            get;
            set;
        }
        /// <summary>
        /// KH_KOD
        /// </summary>
        public string KH_KOD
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
        /// PRC
        /// </summary>
        public decimal PRC
        {
            get;
            set;
        }
        /// <summary>
        /// RACN
        /// </summary>
        public decimal RACN
        {
            // Key of the invoice this document is linked to. RacN.Dokumenty is built on this link.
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
        /// WARTZN
        /// </summary>
        public decimal WARTZN
        {
            // Purchase net value. WartoscVat reads this together with WARTZB.
            get;
            set;
        }
        /// <summary>
        /// WARTZB
        /// </summary>
        public decimal WARTZB
        {
            get;
            set;
        }
        /// <summary>
        /// WARTSN
        /// </summary>
        public decimal WARTSN
        {
            get;
            set;
        }
        /// <summary>
        /// WARTSB
        /// </summary>
        public decimal WARTSB
        {
            get;
            set;
        }
        /// <summary>
        /// DATADOK
        /// </summary>
        public DateTime DATADOK
        {
            // Not nullable. RacN.DataSprzedazy takes the earliest of these dates across the
            // documents linked to one invoice.
            get;
            set;
        }
        /// <summary>
        /// DATAANUL
        /// </summary>
        public DateTime DATAANUL
        {
            // Not nullable, unlike DATA_RAC, so an empty cancel date has to arrive as some
            // DateTime value.
            get;
            set;
        }
        /// <summary>
        /// KTODOK
        /// </summary>
        public decimal KTODOK
        {
            get;
            set;
        }
        /// <summary>
        /// KTOANUL
        /// </summary>
        public decimal KTOANUL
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
        /// NUMERZEW
        /// </summary>
        public string NUMERZEW
        {
            get;
            set;
        }
        /// <summary>
        /// DOKNK
        /// </summary>
        public decimal DOKNK
        {
            get;
            set;
        }
        /// <summary>
        /// UWAGI
        /// </summary>
        public string UWAGI
        {
            get;
            set;
        }
    }
}
