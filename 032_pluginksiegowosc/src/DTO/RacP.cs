using plugin_ksiegowosc.Utils;
using System;
using System.Diagnostics;

namespace plugin_ksiegowosc.DTO
{
    /// <summary>
    /// wiersz rachunku
    /// </summary>
    [DebuggerDisplay("{CENAZN}; {INDEKS} {NAZWA}")]
    public class RacP
    {
        /// <summary>
        /// wiersz
        /// </summary>
        public decimal RACP
        {
            get;
            set;
        }
        /// <summary>
        /// nagłówek
        /// </summary>
        public decimal RACN
        {
            get;
            set;
        }
        /// <summary>
        /// towar
        /// </summary>
        public decimal TOW
        {
            get;
            set;
        }
        /// <summary>
        /// magazyn
        /// </summary>
        public decimal MAG
        {
            get;
            set;
        }
        /// <summary>
        /// waluta
        /// </summary>
        public decimal WAL
        {
            get;
            set;
        }
        /// <summary>
        /// stawka VAT
        /// </summary>
        public decimal VAT
        {
            get;
            set;
        }
        /// <summary>
        /// Stawka vat dla danego wiersza dokumentu, próba pobrania na podstawie pola VAT
        /// </summary>
        public Vat Vat
        { get; set; }
        /// <summary>
        /// LP
        /// </summary>
        public int LP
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
        /// STATUS
        /// </summary>
        public string STATUS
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
        /// ILOSCKOR
        /// </summary>
        public decimal ILOSCKOR
        {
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
        /// PKWIU
        /// </summary>
        public string PKWIU
        {
            get;
            set;
        }
        /// <summary>
        /// JMIKOD
        /// </summary>
        public string JMIKOD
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
        /// DATARAC
        /// </summary>
        public DateTime DATARAC
        {
            get;
            set;
        }
        /// <summary>
        /// RACPK
        /// </summary>
        public decimal RACPK
        {
            get;
            set;
        }
        /// <summary>
        /// RACNSTATUS
        /// </summary>
        public string RACNSTATUS
        {
            get;
            set;
        }
        /// <summary>
        /// RABAT
        /// </summary>
        public decimal RABAT
        {
            get;
            set;
        }
        /// <summary>
        /// RACPNB
        /// </summary>
        public string RACPNB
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
        /// Połączenie z J.PRP (typ = TypTowaru) po ilości, typ towaru opercjonalny
        /// </summary>
        public TypTowaru TypTowaru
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
        public decimal CENASN_WAL
        {
            get;
            set;
        }
        public decimal CENASB_WAL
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

        /// <summary>
        /// Same FZ/KFZ purchase-price rule as in RacN.
        /// </summary>
        private bool CenyZakupowe => RODZAJ == "FZ" || RODZAJ == "KFZ";

        public decimal CenaNetto
        {
            get
            {
                // Purchase kinds give the purchase price. Otherwise WAL above 1 gives the price in
                // document currency, and anything else gives the sale price.
                if (CenyZakupowe)
                    return CENAZN;
                else if (WAL > 1)
                    return CENASN_WAL;
                else
                    return CENASN;
            }
        }

        public decimal CenaBrutto
        {
            get
            {
                if (CenyZakupowe)
                    return CENAZB;
                else if (WAL > 1)
                    return CENASB_WAL;
                else
                    return CENASB;
            }
        }

        public decimal WartoscNetto
        {
            get
            {
                if (this.CenyZakupowe)
                {
                    // Corrections keep their stored net value instead of recalculating, per the
                    // WARTZN note below.
                    if (Korekta)
                    {   
                        return WARTZN;
                    }
                    else
                    {
                        // The discount is applied to the unit price, rounded to 2 places, and the
                        // result is then multiplied by quantity and rounded again. CENAZN 10.00,
                        // RABAT 15, ILOSC 3 gives 8.50 and then 25.50. Math.Round without a mode
                        // rounds halves to even.
                        return Math.Round((Math.Round(CENAZN * (1 - (RABAT / 100m)), 2) * ILOSC), 2);
                    }
                }
                else if (WAL > 1)
                    return WARTSN_WAL;
                else
                    return WARTSN;
            }
        }

        public decimal WartoscVat
        {
            get
            {
                // Difference of the two getters, so a missing Vat on a purchase line throws here
                // too.
                return this.WartoscBrutto - this.WartoscNetto;
            }
        }

        public decimal WartoscBrutto
        {
            get
            {
                if (this.CenyZakupowe)
                {
                    if (Korekta)
                    {
                        return WARTZB;
                    }
                    else
                    {
                        // Needs Vat to be set. A null Vat on a non-correction purchase line
                        // throws.
                        return Utils.Extensions.Brutto(WartoscNetto, this.Vat.VATPROC, 2);
                    }
                }                    
                else if (WAL > 1)
                    return WARTSB_WAL;
                else
                    return WARTSB;
            }
        }

        /// <summary>
        /// używanie WARTZN powoduje szereg podwójnych przecinków i zaokrągleń, zastąpione przez WartoscNetto, prawidłowa wartość wyliczana jest z CENAZN.
        /// Ponieważ WARTZN jest wyplenione w pozycjach korekt wewnętrznych stworzonych przez J.ZZK, stąd utrzymanie obecnego sposobu wyliczania tylko dla
        /// J.RACP.RODZAJ.Substring(0,1) == "k" (korekta)
        /// </summary>
        [Obsolete("Proszę korzystać z WartoscZakupuNetto")]
        public decimal WARTZN
        { get; set; }
        /// <summary>
        /// używanie WARTZB powoduje szereg podwójnych przecinków i zaokrągleń, zastąpione przez WartoscBrutto, prawidłowa wartość wyliczana jest z CENAZB.
        /// Ponieważ WARTZB jest wyplenione w pozycjach korekt wewnętrznych stworzonych przez J.ZZK, stąd utrzymanie obecnego sposobu wyliczania tylko dla
        /// J.RACP.RODZAJ.Substring(0,1) == "k" (korekta)
        /// </summary>
        [Obsolete("Proszę korzystać z WartoscZakupuBrutto")]
        public decimal WARTZB
        { get; set; }
        /// <summary>
        /// Any RODZAJ starting with "K" or "k" counts as a correction. A null RODZAJ throws.
        /// </summary>
        private bool Korekta => RODZAJ.ToUpper().StartsWith("K");
        public decimal WartoscZakupuNetto
        {
            get
            {
                if (!Korekta)
                {
                    // Neither the discount nor rounding is applied here, unlike WartoscNetto.
                    // 3.333 times 3 stays 9.999.
                    return CENAZN * ILOSC;
                }
                else
                {
                    return WARTZN;
                }
            }            
        }
        public decimal WartoscZakupuBrutto
        {
            get
            {
                if (!Korekta)
                {
                    // Gross is based on the unrounded net above and needs Vat to be set.
                    return Utils.Extensions.Brutto(WartoscZakupuNetto, Vat.VATPROC, 2);
                }
                else
                {
                    return WARTZB;
                }
            }            
        }
    }
}
