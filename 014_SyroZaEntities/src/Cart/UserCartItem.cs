/*
 * Holds one line of a user's cart as a bindable set of values: codes, names, prices, VAT amounts,
 * totals, quantity and status text. Every property setter stores its value and then raises
 * PropertyChanged with the property's own name, so bound views refresh. The class computes nothing
 * except a gross price in the constructor that copies a goods-type estimate position. All totals
 * and other price variants are plain stored values that callers must fill and keep consistent.
 */
using System.ComponentModel;
using SyroZa.Entities.Estimate;

namespace SyroZa.Entities.Cart
{
    ///<summary>
    ///List item entity
    ///</summary>
    public class UserCartItem : INotifyPropertyChanged
    {
        /// <summary>
        /// Raised by every property setter after the new value is stored, even when the value
        /// equals the old one.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Public, so outside code can also raise a change notice for any name, such as after
        /// setting several fields at once. When no handler is attached it does nothing.
        /// </summary>
        public void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Backing field and property follow the pattern used throughout: a private field plus a
        /// public property whose setter notifies with the property's name as a string literal. The
        /// literal must match the property name exactly, or bindings to that property will not
        /// update.
        /// </summary>
        long ofen;
        public long Ofen
        {
            get { return ofen; }
            set
            {
                ofen = value;
                NotifyPropertyChanged("Ofen");
            }
        }

        long ofep;
        public long Ofep
        {
            get { return ofep; }
            set
            {
                ofep = value;
                NotifyPropertyChanged("Ofep");
            }
        }

        /// <summary>
        /// Starts as an empty string rather than null, like Indeks, TowNazwa, GenNazwa and
        /// ProNazwa. Readers of these five fields see an empty string until a value is set.
        /// </summary>
        string towKod = string.Empty;
        public string TowKod
        {
            get { return towKod; }
            set
            {
                towKod = value;
                NotifyPropertyChanged("TowKod");
            }
        }

        string indeks = string.Empty;
        public string Indeks
        {
            get { return indeks; }
            set
            {
                indeks = value;
                NotifyPropertyChanged("Indeks");
            }
        }

        string towNazwa = string.Empty;
        public string TowNazwa
        {
            get { return towNazwa; }
            set
            {
                towNazwa = value;
                NotifyPropertyChanged("TowNazwa");
            }
        }

        string genNazwa = string.Empty;
        public string GenNazwa
        {
            get { return genNazwa; }
            set
            {
                genNazwa = value;
                NotifyPropertyChanged("GenNazwa");
            }
        }

        string proNazwa = string.Empty;
        public string ProNazwa
        {
            get { return proNazwa; }
            set
            {
                proNazwa = value;
                NotifyPropertyChanged("ProNazwa");
            }
        }

        /// <summary>
        /// Filled from the estimate position's unit net price by the estimate constructor, and the
        /// base for the DB value computed there.
        /// </summary>
        decimal hn;
        public decimal HN
        {
            get { return hn; }
            set
            {
                hn = value;
                NotifyPropertyChanged("HN");
            }
        }

        decimal dn;
        public decimal DN
        {
            get { return dn; }
            set
            {
                dn = value;
                NotifyPropertyChanged("DN");
            }
        }

        decimal hb;
        public decimal HB
        {
            get { return hb; }
            set
            {
                hb = value;
                NotifyPropertyChanged("HB");
            }
        }

        /// <summary>
        /// Set in the estimate constructor as HN plus VAT, but later changes to HN or Vat do not
        /// recompute it. Callers that change either must set DB again.
        /// </summary>
        decimal db;
        public decimal DB
        {
            get { return db; }
            set
            {
                db = value;
                NotifyPropertyChanged("DB");
            }
        }

        /// <summary>
        /// The Wsp price variants are stored only. No code here derives them from HN, HB, DN or DB,
        /// and the estimate constructor leaves them at zero.
        /// </summary>
        decimal hbWsp;
        public decimal HBWsp
        {
            get { return hbWsp; }
            set
            {
                hbWsp = value;
                NotifyPropertyChanged("HBWsp");
            }
        }

        decimal hnWsp;
        public decimal HNWsp
        {
            get { return hnWsp; }
            set
            {
                hnWsp = value;
                NotifyPropertyChanged("HNWsp");
            }
        }

        decimal dnWsp;
        public decimal DNWsp
        {
            get { return dnWsp; }
            set
            {
                dnWsp = value;
                NotifyPropertyChanged("DNWsp");
            }
        }

        decimal dbWsp;
        public decimal DBWsp
        {
            get { return dbWsp; }
            set
            {
                dbWsp = value;
                NotifyPropertyChanged("DBWsp");
            }
        }

        /// <summary>
        /// The WithoutCore variants sit beside the Core prices below. Their relation to each other
        /// is not enforced here; each is set on its own.
        /// </summary>
        decimal hbWspWithoutCore;
        public decimal HbWspWithoutCore
        {
            get { return hbWspWithoutCore; }
            set
            {
                hbWspWithoutCore = value;
                NotifyPropertyChanged("HbWspWithoutCore");
            }
        }

        decimal hnWspWithoutCore;
        public decimal HnWspWithoutCore
        {
            get { return hnWspWithoutCore; }
            set
            {
                hnWspWithoutCore = value;
                NotifyPropertyChanged("HnWspWithoutCore");
            }
        }

        decimal dnWspWithoutCore;
        public decimal DnWspWithoutCore
        {
            get { return dnWspWithoutCore; }
            set
            {
                dnWspWithoutCore = value;
                NotifyPropertyChanged("DnWspWithoutCore");
            }
        }

        decimal dbWspWithoutCore;
        public decimal DbWspWithoutCore
        {
            get { return dbWspWithoutCore; }
            set
            {
                dbWspWithoutCore = value;
                NotifyPropertyChanged("DbWspWithoutCore");
            }
        }

        /// <summary>
        /// Core prices and their totals are separate stored values. Nothing here ties
        /// CoreGrossPrice to CoreNetPrice through Vat.
        /// </summary>
        decimal coreNetPrice;
        public decimal CoreNetPrice
        {
            get { return coreNetPrice; }
            set
            {
                coreNetPrice = value;
                NotifyPropertyChanged("CoreNetPrice");
            }
        }

        decimal coreGrossPrice;
        public decimal CoreGrossPrice
        {
            get { return coreGrossPrice; }
            set
            {
                coreGrossPrice = value;
                NotifyPropertyChanged("CoreGrossPrice");
            }
        }

        /// <summary>
        /// Totals are not computed from Quantity. Changing Quantity leaves every Total value as it
        /// was until a caller sets it.
        /// </summary>
        decimal totalCoreNetPrice;
        public decimal TotalCoreNetPrice
        {
            get { return totalCoreNetPrice; }
            set
            {
                totalCoreNetPrice = value;
                NotifyPropertyChanged("TotalCoreNetPrice");
            }
        }

        decimal totalCoreGrossPrice;
        public decimal TotalCoreGrossPrice
        {
            get { return totalCoreGrossPrice; }
            set
            {
                totalCoreGrossPrice = value;
                NotifyPropertyChanged("TotalCoreGrossPrice");
            }
        }

        /// <summary>
        /// Backing field for the Vat property declared further down. The estimate constructor reads
        /// this field directly when computing DB, so Vat must be set before that step.
        /// </summary>
        decimal vat;
        decimal vatValueH;
        public decimal VatValueH
        {
            get { return vatValueH; }
            set
            {
                vatValueH = value;
                NotifyPropertyChanged("VatValueH");
            }
        }

        decimal vatValueD;
        public decimal VatValueD
        {
            get { return vatValueD; }
            set
            {
                vatValueD = value;
                NotifyPropertyChanged("VatValueD");
            }
        }

        /// <summary>
        /// VAT amounts per unit and in total are stored only. The constructor fills none of them,
        /// so they stay zero for items built from an estimate position.
        /// </summary>
        decimal vatValueHWsp;
        public decimal VatValueHWsp
        {
            get { return vatValueHWsp; }
            set
            {
                vatValueHWsp = value;
                NotifyPropertyChanged("VatValueHWsp");
            }
        }

        decimal vatValueDWsp;
        public decimal VatValueDWsp
        {
            get { return vatValueDWsp; }
            set
            {
                vatValueDWsp = value;
                NotifyPropertyChanged("VatValueDWsp");
            }
        }

        decimal totalVatValueH;
        public decimal TotalVatValueH
        {
            get { return totalVatValueH; }
            set
            {
                totalVatValueH = value;
                NotifyPropertyChanged("TotalVatValueH");
            }
        }

        decimal totalVatValueD;
        public decimal TotalVatValueD
        {
            get { return totalVatValueD; }
            set
            {
                totalVatValueD = value;
                NotifyPropertyChanged("TotalVatValueD");
            }
        }

        /// <summary>
        /// The four plain totals follow the same rule as the other totals: set by callers, with a
        /// notice raised on each set.
        /// </summary>
        decimal totalHb;
        public decimal TotalHb
        {
            get { return totalHb; }
            set
            {
                totalHb = value;
                NotifyPropertyChanged("TotalHb");
            }
        }

        decimal totalHn;
        public decimal TotalHn
        {
            get { return totalHn; }
            set
            {
                totalHn = value;
                NotifyPropertyChanged("TotalHn");
            }
        }

        decimal totalDb;
        public decimal TotalDb
        {
            get { return totalDb; }
            set
            {
                totalDb = value;
                NotifyPropertyChanged("TotalDb");
            }
        }

        decimal totalDn;
        public decimal TotalDn
        {
            get { return totalDn; }
            set
            {
                totalDn = value;
                NotifyPropertyChanged("TotalDn");
            }
        }

        /// <summary>
        /// Totals of the WithoutCore Wsp variants, stored independently of the per-unit WithoutCore
        /// values above.
        /// </summary>
        decimal totalWspHnWithoutCore;
        public decimal TotalWspHnWithoutCore
        {
            get { return totalWspHnWithoutCore; }
            set
            {
                totalWspHnWithoutCore = value;
                NotifyPropertyChanged("TotalWspHnWithoutCore");
            }
        }

        decimal totalWspDnWithoutCore;
        public decimal TotalWspDnWithoutCore
        {
            get { return totalWspDnWithoutCore; }
            set
            {
                totalWspDnWithoutCore = value;
                NotifyPropertyChanged("TotalWspDnWithoutCore");
            }
        }

        decimal totalWspHbWithoutCore;
        public decimal TotalWspHbWithoutCore
        {
            get { return totalWspHbWithoutCore; }
            set
            {
                totalWspHbWithoutCore = value;
                NotifyPropertyChanged("TotalWspHbWithoutCore");
            }
        }

        decimal totalWspDbWithoutCore;
        public decimal TotalWspDbWithoutCore
        {
            get { return totalWspDbWithoutCore; }
            set
            {
                totalWspDbWithoutCore = value;
                NotifyPropertyChanged("TotalWspDbWithoutCore");
            }
        }

        /// <summary>
        /// Starts as null, unlike the five string fields above, and the same holds for Currency,
        /// OpisTech and ItemStatusInfo.
        /// </summary>
        string status;
        public string Status
        {
            get { return status; }
            set
            {
                status = value;
                NotifyPropertyChanged("Status");
            }
        }

        /// <summary>
        /// Holds a percentage rate, as the DB formula divides it by 100. A value of 23 means 23
        /// percent.
        /// </summary>
        public decimal Vat
        {
            get { return vat; }
            set
            {
                vat = value;
                NotifyPropertyChanged("Vat");
            }
        }

        string currency;
        public string Currency
        {
            get { return currency; }
            set
            {
                currency = value;
                NotifyPropertyChanged("Currency");
            }
        }

        string opisTech;
        public string OpisTech
        {
            get { return opisTech; }
            set
            {
                opisTech = value;
                NotifyPropertyChanged("OpisTech");
            }
        }

        /// <summary>
        /// Whole units only. The estimate constructor casts its quantity to int, so any fractional
        /// part is dropped.
        /// </summary>
        int quantity;
        public int Quantity
        {
            get { return quantity; }
            set
            {
                quantity = value;
                NotifyPropertyChanged("Quantity");
            }
        }

        /// <summary>
        /// Explicitly false by default, which is also the default for an unset bool.
        /// </summary>
        bool isNoReturnItem = false;
        public bool IsNoReturnItem
        {
            get { return isNoReturnItem; }
            set
            {
                isNoReturnItem = value;
                NotifyPropertyChanged("IsNoReturnItem");
            }
        }

        string itemStatusInfo;
        public string ItemStatusInfo
        {
            get { return itemStatusInfo; }
            set
            {
                itemStatusInfo = value;
                NotifyPropertyChanged("ItemStatusInfo");
            }
        }

        /// <summary>
        /// Leaves every field at its default: numbers zero, flags false, five strings empty and
        /// four strings null.
        /// </summary>
        public UserCartItem()
        {
        }

        /// <summary>
        /// Copies data from an estimate position, but only when its Rodzaj is Towar. For any other
        /// kind the item keeps the same defaults as the parameterless constructor. The setters
        /// raise PropertyChanged here, but no handler can be attached yet, so those notices reach
        /// no one.
        /// </summary>
        public UserCartItem(WycenaP estimatePosition)
        {
            if (estimatePosition.Rodzaj == PozycjaWycenyRodzaj.Towar)
            {
                Currency = estimatePosition.WalKod;
                // HN and Vat must be assigned before the DB line, because that line reads the hn
                // and vat fields directly rather than the estimate position.
                HN = estimatePosition.CenaJednNetto;
                // The estimate's Vat is cast to decimal so the DB arithmetic below stays in
                // decimal.
                Vat = (decimal)estimatePosition.Vat;
                // Gross price is net plus net times the rate over 100. With HN 100 and Vat 23 this
                // gives 100 + 100 * 23 / 100 = 123. HB, DN and the VAT amounts are not filled.
                DB = hn + hn * vat / 100; 
                Indeks = estimatePosition.Indeks;
                ProNazwa = estimatePosition.ProNaz;
                // Reads Ile.Value and casts it to int, dropping any fractional part: 2.7 becomes
                // 2.
                Quantity = (int)estimatePosition.Ile.Value;
                TowKod = estimatePosition.OpeTow;
                TowNazwa = estimatePosition.OpeTowNaz;
            }
        }
    }
}
