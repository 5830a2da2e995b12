using System;

namespace SyroZa.Entities.Documents {
    /// <summary>
    /// Pozycja zamówienia
    /// </summary>
    public class OrderDocumentItem {
        public String Lp { get; set; } // TNA_LP
        public String KodP { get; set; } // TNA_KOD_P
        public String TowKod { get; set; } // TNA_TOW_KOD
        public String Ile { get; set; } // TNA_ILE
        public Decimal Cen { get; set; } // TNA_CEN
        public Decimal CenS { get; set; } // TNA_CEN_S
        /// <summary>
        /// Set from outside, not derived from CenS and VatPercent inside this class.
        /// </summary>
        public Decimal CenSB { get; set; } // Cenę sprzedaży brutto = TNA_CEN_S + VAT
        public Decimal CenDet { get; set; } // TNA_CEN_DET

        /// <summary>
        /// Computed on each read; for example CenDet 100.00 at VatPercent 23 gives VatDetV 23.00
        /// and CenDetB 123.00.
        /// </summary>
        public Decimal CenDetB { // TNA_CEN_DET + VAT
            get {
                return this.CenDet + this.VatDetV;
            }
        }
        public Decimal VatDetV {
            get {
                // Decimal times an integer rate keeps full precision, with no rounding applied.
                return this.CenDet * this.VatPercent / 100;
            }
        }

        /// <summary>
        /// Whole percent, such as 23; Vat below is a separate decimal.
        /// </summary>
        public Int32 VatPercent { get; set; } // Wielkość VATu procentowo
        public Decimal Vat { get; set; } // TNA_VAT
        public string IleR { get; set; } //  TNA_ILE_R
        public string IleD { get; set; } //  TNA_ILE_D
        public string Internet { get; set; } // TNA_INTERNET
        public string IleDod { get; set; } // TNA_ILE_DOD
        public string IleFak { get; set; } // TNA_ILE_FAK
        public Decimal Rab { get; set; } // TNA_RAB
        public Decimal CenaC { get; set; } // cenaC -> do VBAR'u (dla formatek)
        public DateTime DateTime { get; set; } // DATA_CZAS
        public String Naz { get; set; } //TNA_NAZ
        public String SearchIndex { get; set; } //TNA_SEARCH_INDX
    }
}
