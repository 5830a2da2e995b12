using plugin_ksiegowosc.Utils;
using System;
using System.Collections.Generic;

using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace plugin_ksiegowosc.DTO
{
    /// <summary>
    /// Rachunek, informacje o sprzedaży
    /// </summary>
    /// 
    [DebuggerDisplay("{RACN};{NUMER};{DATARAC}")]
    public class RacN
    {
        /// <summary>
        /// Dokumenty magazynowe powiązane z tym rachunkiem (relacja poprzez połączenie T.RACN == T.DOKN.RACN)
        /// </summary>
        public List<DokN> Dokumenty { get; set; }

        /// <summary>
        /// Wiersze VAT
        /// </summary>
        public List<RacV> Vat
        {
            get
            {
                if (_vat == null)
                {
                    // Status "3" rows are preferred. Only when there are none do rows with status
                    // "1" or an empty status get used. The list is cached on first read, so later
                    // changes to Vaty are not seen. A null Vaty throws here.
                    _vat = Vaty.Where(v => v.STATUS == "3").ToList();

                    if (_vat == null || _vat.Count == 0)
                    {
                        _vat = Vaty.Where(v => v.STATUS == "1"
                            || v.STATUS == "").ToList(); // niniejszym J.RACV.STATUS != "3" ---> "1" (nieuzgodniony), czy "" (nie wiem?)
                    }
                }
                return _vat;
            }
        }
        private List<RacV> _vat;

        /// <summary>
        /// Every VAT row loaded for the invoice. The Vat property filters and caches them.
        /// </summary>
        public List<RacV> Vaty { get; set; }

        /// <summary>
        /// dodatkowe informacje o walucie dokumentu
        /// </summary>
        public Wal Waluta
        {
            get; set;
        }

        /// <summary>
        /// Kontrahent połączony z tym rachunkiem
        /// </summary>
        public Kth Kontrahent
        {
            get; set;
        }

        public bool OdBrutto { get; set; }

        /// <summary>
        /// Numer oryginalny: w sprzedaży numer rachunku, w zakupie FZ
        /// </summary>
        public string NrOryginalu
        {
            get
            {
                // Purchase invoices, FZ and KFZ, take the supplier's own number from NUMERRAC when
                // it is not blank. Every other kind returns NUMER.
                if (RODZAJ == "FZ" || RODZAJ == "KFZ")
                {
                    if (!string.IsNullOrWhiteSpace(this.NUMERRAC))
                        return NUMERRAC;
                    else
                        return this.NUMER;
                }
                return this.NUMER;
            }
        }

        public string NrParagonu { get; set; }

        /// <summary>
        /// Dokument korekty, wypełniony tylko dla korekt
        /// </summary>
        public Korekta KorygowanyRachunek
        {
            get;set;
        }

        /// <summary>
        /// W przypadku sprzedaży jest to wartość DATAREAL lub DAADOK wydania zewnętrznego (w tej kolejnosci) w przypadku zakupu J.RACN.DATAREAL.
        /// </summary>
        public DateTime DataSprzedazy
        {
            get
            {
                // paragon oraz WebApp wypełniają jedynie DATAREAL
                if (DATAREAL.Year > 1900)
                {
                    return DATAREAL;
                }
                // handel/FAKTURY wypełnia DATAREAL tylko dla FZ, jeżeli mamy WZ i to on jest powiązany z fakturą w DOKN.RACN = RACN
                if (Dokumenty?.Count > 0)
                {
                    // Earliest issue date among the linked warehouse documents. An empty or null
                    // list falls through to DATARAC.
                    return Dokumenty.Min(dok => dok.DATADOK);
                }

                // Last fallback, the invoice date itself.
                return DATARAC;
            }
        }

        /// <summary>
        /// FZ and KFZ are read at purchase prices (WARTZ*); all other kinds use sale prices
        /// (WARTS*).
        /// </summary>
        private bool CenyZakupowe => RODZAJ == "FZ" || RODZAJ == "KFZ";

        public decimal WartoscNetto
        {
            get
            {
                if (CenyZakupowe)
                    return WARTZN;
                else if (TYP == "T")
                {
                    // TYP "T" always throws here, so callers must filter it out before reading
                    // values.
                    throw new NotImplementedException("nie wiemy jak TaxFree jest obsługiwane przez księgowość");
                }
                else if (WAL > 1)
                    return WARTSN_WAL;
                else
                    return WARTSN;
            }
        }

        public decimal WartoscBrutto
        {
            get
            {
                if (CenyZakupowe)
                    return WARTZB;
                else if (TYP == "T")
                {
                    throw new NotImplementedException("nie wiemy jak TaxFree jest obsługiwane przez księgowość");
                }
                else if (WAL > 1)
                    return WARTSB_WAL;
                else
                    return WARTSB;
            }
        }

        public decimal WartoscVat
        {
            get
            {
                // This is in document currency and throws for TYP "T", as the two getters above
                // do.
                return this.WartoscBrutto - this.WartoscNetto;
            }
        }

        public decimal WartoscVatPln
        {
            get
            {
                // VAT in base currency. TYP "-" and "P" read purchase columns and all other types
                // read sale columns. Unlike WartoscVat this never throws.
                if (TYP == "-" || TYP == "P")
                {
                    return WARTZB - WARTZN;
                }
                return WARTSB - WARTSN;
            }
        }

        public static string RodzajPlatnosci(string rodzja)
        {
            // An unknown or null code returns "b/d" and does not throw.
            switch (rodzja)
            {
                case "0": return "Przelew";
                case "1": return "Gotówka";
                case "2": return "Pobranie";
                case "3": return "Kredyt kupiecki";
                default: return "b/d";
            }
        }

        /// <summary>
        /// Zostanie ustawione na wartość TRUE, kiedy wyzwala to przekształcenie rachunku końcowego na zaliczkę przy ponownej wysyłce kasy N lub D lub X
        /// lub gdy sprzedaż następuje do klienta indywidualnego RODZAJ=P lub TYP=P.
        /// </summary>
        public bool KoncowaDoZaliczki { get; set; }

        /// <summary>
        /// Pozycje dokumentu
        /// </summary>
        public List<RacP> Pozycje
        {
            // Null until the invoice lines are loaded.
            get;
            set;
        }

        /// <summary>
        /// RACN
        /// </summary>
        public decimal RACN
        {
            // Key of the invoice. DokN.RACN and RacP.RACN point to it.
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
            // Currency key. Values above 1 make WartoscNetto and WartoscBrutto read the _WAL
            // columns.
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
        /// RACNK
        /// </summary>
        public decimal RACNK
        {
            get;
            set;
        }
        /// <summary>
        /// RACNR
        /// </summary>
        public decimal RACNR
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
        /// STATUS
        /// </summary>
        public string STATUS
        {
            get;
            set;
        }
        /// <summary>
        /// STATUSROZLICZ
        /// </summary>
        public string STATUSROZLICZ
        {
            get;
            set;
        }
        /// <summary>
        /// STATUSFISK
        /// </summary>
        public string STATUSFISK
        {
            get;
            set;
        }
        /// <summary>
        /// KTHNAZWA
        /// </summary>
        public string KTHNAZWA
        {
            get;
            set;
        }
        /// <summary>
        /// KTHADRES
        /// </summary>
        public string KTHADRES
        {
            get;
            set;
        }
        /// <summary>
        /// KTHMIASTO
        /// </summary>
        public string KTHMIASTO
        {
            get;
            set;
        }
        /// <summary>
        /// KTHKODPOCZT
        /// </summary>
        public string KTHKODPOCZT
        {
            get;
            set;
        }
        /// <summary>
        /// KTHUWAGI
        /// </summary>
        public string KTHUWAGI
        {
            get;
            set;
        }
        /// <summary>
        /// WARTZN
        /// </summary>
        public decimal WARTZN
        {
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
        /// DATARAC
        /// </summary>
        public DateTime DATARAC
        {
            get;
            set;
        }
        /// <summary>
        /// DATAANUL
        /// </summary>
        public DateTime DATAANUL
        {
            get;
            set;
        }
        /// <summary>
        /// KTOSPR
        /// </summary>
        public decimal KTOSPR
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
        /// DATAPLAT
        /// </summary>
        public DateTime DATAPLAT
        {
            get;
            set;
        }
        /// <summary>
        /// KTHWYDRUK
        /// </summary>
        public string KTHWYDRUK
        {
            get;
            set;
        }
        /// <summary>
        /// RODZAJPLAT
        /// </summary>
        public string RODZAJPLAT
        {
            get;
            set;
        }
        /// <summary>
        /// UWAGIPLAT
        /// </summary>
        public string UWAGIPLAT
        {
            get;
            set;
        }
        /// <summary>
        /// NUMERRAC
        /// </summary>
        public string NUMERRAC
        {
            get;
            set;
        }
        /// <summary>
        /// KTHNIP
        /// </summary>
        public string KTHNIP
        {
            get;
            set;
        }
        /// <summary>
        /// RACO
        /// </summary>
        public decimal RACO
        {
            get;
            set;
        }
        /// <summary>
        /// KTHKRAJ
        /// </summary>
        public string KTHKRAJ
        {
            get;
            set;
        }
        /// <summary>
        /// KTHDOKUMENT
        /// </summary>
        public string KTHDOKUMENT
        {
            get;
            set;
        }
        /// <summary>
        /// DATAREAL
        /// </summary>
        public DateTime DATAREAL
        {
            // Not nullable, so an empty value shows up as an early year, which DataSprzedazy
            // treats as missing.
            get;
            set;
        }

        public string GTU { get; set; }

        /// <summary>
        /// KTHO
        /// </summary>
        public string KTHO
        {
            get;
            set;
        }
        /// <summary>
        /// KTHNIPO
        /// </summary>
        public string KTHNIPO
        {
            get;
            set;
        }
        /// <summary>
        /// KTHNAZWAO
        /// </summary>
        public string KTHNAZWAO
        {
            get;
            set;
        }
        /// <summary>
        /// KTHADRESO
        /// </summary>
        public string KTHADRESO
        {
            get;
            set;
        }
        /// <summary>
        /// KTHKODPOCZTO
        /// </summary>
        public string KTHKODPOCZTO
        {
            get;
            set;
        }
        /// <summary>
        /// KTHMIASTOO
        /// </summary>
        public string KTHMIASTOO
        {
            get;
            set;
        }
        /// <summary>
        /// WARTSN_WAL
        /// </summary>
        public decimal WARTSN_WAL
        {
            // Net value in document currency, used only when WAL is above 1.
            get;
            set;
        }
        /// <summary>
        /// WARTSB_WAL
        /// </summary>
        public decimal WARTSB_WAL
        {
            get;
            set;
        }
    }
}
