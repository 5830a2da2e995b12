/*
 * Holds one VAT-rate row of an invoice, with purchase, sales and foreign-currency totals side by
 * side. The computed properties pick the right pair of columns from TYP: "-" or "P" reads the
 * purchase WARTZ* columns, "+" or "R" reads the sales WARTS* columns, and for sales WAL above 1
 * switches to the _WAL currency columns. RacN.Vat filters a list of these rows by STATUS.
 */
using System;


namespace plugin_ksiegowosc.DTO
{
    /// <summary>
    /// Wiersz informacji o vacie
    /// </summary>
    public class RacV
    {
        public decimal RACW
        {
            get;
            set;
        }
        public decimal RACN
        {
            get;
            set;
        }
        public decimal WAL
        {
            get;
            set;
        }

        private string _vatkod;
        public string VATKOD
        {
            get
            {
                return _vatkod;
            }
            set
            {
                // The stored code has its "%" removed and is upper-cased, so "23%" is kept as
                // "23"; a null value throws here.
                _vatkod = value.Replace("%", "").ToUpper();
            }
        }
        public string RACKOD
        {
            get;
            set;
        }
        public string VATNAZWA
        {
            get;
            set;
        }
        public decimal VATPROC
        {
            get;
            set;
        }
        public string STATUS
        {
            get;
            set;
        }
        public decimal WARTZN
        {
            get;
            set;
        }
        public decimal WARTZB
        {
            get;
            set;
        }
        public decimal WARTSN
        {
            get;
            set;
        }
        public decimal WARTSB
        {
            get;
            set;
        }
        public decimal WARTSN_WAL
        {
            get;
            set;
        }
        public decimal WARTSB_WAL
        {
            get;
            set;
        }
        public string TYP
        {
            get; set;
        }
        public decimal WartoscNetto
        {
            get
            {
                if (this.TYP == "-" || this.TYP == "P")
                    return WARTZN;
                else if (this.TYP == "T")
                {
                    throw new NotImplementedException("nie wiemy jak TaxFree jest obsługiwane przez księgowość");
                }
                else if (this.TYP == "+" || this.TYP == "R")
                {
                    // WAL of 1 or less reads the PLN sales columns.
                    if(WAL > 1) return WARTSN_WAL;
                    else return WARTSN;
                }
                // Any other TYP, including null or empty, ends here with an exception.
                throw new Exception("nieobsługiwany/nierozpoznany typ dokumentu");
            }
        }

        public decimal WartoscBrutto
        {
            get
            {
                if (this.TYP == "-" || this.TYP == "P")
                    return WARTZB;
                else if (this.TYP == "T")
                {
                    throw new NotImplementedException("nie wiemy jak TaxFree jest obsługiwane przez księgowość");
                }
                else if (this.TYP == "+" || this.TYP == "R")
                {
                    if (WAL > 1) return WARTSB_WAL;
                    else return WARTSB;
                }
                throw new Exception("nieobsługiwany/nierozpoznany typ dokumentu");
            }
        }

        public decimal WartoscVat
        {
            get
            {
                // Inherits both exceptions from the two properties above, so a "T" row or an
                // unknown type throws here too.
                return this.WartoscBrutto - this.WartoscNetto;
            }
        }

        public decimal WartoscVatPln
        {
            get
            {
                // Unlike WartoscVat, it never reads the _WAL columns and never throws; any TYP
                // other than "-" or "P" falls back to sales PLN, e.g. WARTSB 123 and WARTSN 100
                // give 23.
                if(TYP == "-" || TYP == "P")
                {
                    return WARTZB - WARTZN;
                }
                return WARTSB - WARTSN;
            }
        }
    }
}
