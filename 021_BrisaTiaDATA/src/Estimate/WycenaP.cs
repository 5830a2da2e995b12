/*
 * Models one priced line of an estimate, either a product or an operation, as a bindable object
 * whose setters each raise PropertyChanged under their own property name. It can be built empty,
 * copied from another line, or filled from a search result with a currency code and quantity. Net,
 * gross and VAT totals are derived on every read from the quantity, unit net price, VAT rate and
 * kind, and are never stored. Setters raise events only for their own names, so a change to Ile,
 * CenaJednNetto, Vat or Rodzaj does not by itself announce a change to the derived totals.
 */
namespace BrisaTia.DATA.Estimate
{
    public class WycenaP
        : System.ComponentModel.INotifyPropertyChanged
    {
        public WycenaP()
        {

        }

        /// <summary>
        /// Copies every settable property of another line. Czynnosci is a reference assignment, so
        /// both lines share one list and adding an item through either line shows up in the other.
        /// </summary>
        public WycenaP(WycenaP wycp)
        {
            this.CenaJednBrutto = wycp.CenaJednBrutto;
            this.CenaJednBruttoWsp = wycp.CenaJednBruttoWsp;
            this.CenaJednNetto = wycp.CenaJednNetto;
            this.CenaJednNettoWsp = wycp.CenaJednNettoWsp;
            this.Czynnosci = wycp.Czynnosci;
            this.Ile = wycp.Ile;
            this.Indeks = wycp.Indeks;
            this.JednVatValueWsp = wycp.JednVatValueWsp;
            this.OpeTow = wycp.OpeTow;
            this.OpeTowNaz = wycp.OpeTowNaz;
            this.ProNaz = wycp.ProNaz;
            this.Rodzaj = wycp.Rodzaj;
            this.RodzajOperacji = wycp.RodzajOperacji;
            this.Vat = wycp.Vat;
            this.VatValue = wycp.VatValue;
            this.WalKod = wycp.WalKod;
            this.Wycn = wycp.Wycn;
            this.Wycp = wycp.Wycp;
        }

        /// <summary>
        /// Fills only the naming, price, VAT, currency and quantity fields from a result. Rodzaj
        /// keeps its enum default, so the totals depend on what that default is until Rodzaj is
        /// set.
        /// </summary>
        public WycenaP(BrisaTia.Entities.Results.Result wycp, string walKod, double? ile)
        {
            this.Indeks = wycp.Indeks;
            this.OpeTowNaz = wycp.Townazwa;
            this.ProNaz = wycp.Pronazwa;
            this.CenaJednNetto = wycp.Ceny.DN;
            // The rate is cast to int, so any fractional part of the result's VAT is dropped.
            this.Vat = (int)wycp.Ceny.Vat;
            this.WalKod = walKod;
            this.OpeTow = wycp.Tow;
            this.Ile = ile;
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private long wycp;

        public long Wycp
        {
            get { return wycp; }
            set { wycp = value; NotifyPropertyChanged("Wycp"); }
        }

        private long wycn;

        public long Wycn
        {
            get { return wycn; }
            set { wycn = value; NotifyPropertyChanged("Wycn"); }
        }

        private string indeks;

        public string Indeks
        {
            get { return indeks; }
            set { indeks = value; NotifyPropertyChanged("Indeks"); }
        }

        private string opeTowNaz;

        public string OpeTowNaz
        {
            get { return opeTowNaz; }
            set { opeTowNaz = value; NotifyPropertyChanged("OpeTowNaz"); }
        }

        private string proNaz;

        public string ProNaz
        {
            get { return proNaz; }
            set { proNaz = value; NotifyPropertyChanged("ProNaz"); }
        }

        private double? ile;

        public double? Ile
        {
            get { return ile; }
            set { ile = value; NotifyPropertyChanged("Ile"); }
        }

        private decimal cenaJednNetto;

        public decimal CenaJednNetto
        {
            get { return cenaJednNetto; }
            set { cenaJednNetto = value; NotifyPropertyChanged("CenaJednNetto"); }
        }

        public decimal WartoscNetto
        {
            get
            {
                // A null quantity gives zero for both kinds, including an operation whose total
                // does not use the quantity.
                if (ile.HasValue)
                {
                    // For a product, for example, 3 × 12.345 = 37.035 rounds to 37.04. The decimal
                    // Math.Round overload used here rounds midpoints to the even digit.
                    if (Rodzaj == PozycjaWycenyRodzaj.Towar)
                        return System.Math.Round(((decimal)ile.Value * this.CenaJednNetto), 2);
                    else if (Rodzaj == PozycjaWycenyRodzaj.Operacja)
                        return System.Math.Round(this.CenaJednNetto, 2);
                    else
                        return decimal.Zero;
                }
                else
                    return decimal.Zero;
            }
        }


        private decimal cenaJednNettoWsp;

        public decimal CenaJednNettoWsp
        {
            // The stored value keeps full precision, and only the read is rounded to two places.
            get { return System.Math.Round(cenaJednNettoWsp, 2); }
            set { cenaJednNettoWsp = value; NotifyPropertyChanged("CenaJednNettoWsp"); }
        }


        private int vat;

        public int Vat
        {
            get { return vat; }
            set { vat = value; NotifyPropertyChanged("Vat"); }
        }

        private decimal cenaJednBrutto;

        public decimal CenaJednBrutto
        {
            get { return cenaJednBrutto; }
            set { cenaJednBrutto = value; NotifyPropertyChanged("CenaJednBrutto"); }
        }

        private decimal cenaJednBruttoWsp;

        public decimal CenaJednBruttoWsp
        {
            get { return cenaJednBruttoWsp; }
            set { cenaJednBruttoWsp = value; NotifyPropertyChanged("CenaJednBruttoWsp"); }
        }

        public decimal WartoscBrutto
        {
            get
            {
                if (ile.HasValue)
                {
                    // VAT is rounded per unit before the quantity is applied. For example, net
                    // 10.00 at 23 gives 2.30 VAT, so the unit gross is 12.30 and 3 units total
                    // 36.90.
                    if (Rodzaj == PozycjaWycenyRodzaj.Towar)
                        return System.Math.Round(((decimal)ile.Value * (this.CenaJednNetto + System.Math.Round(this.CenaJednNetto * System.Convert.ToDecimal(this.Vat / 100.0), 2))), 2);
                    else if (Rodzaj == PozycjaWycenyRodzaj.Operacja)
                        return this.CenaJednNetto + System.Math.Round(this.CenaJednNetto * System.Convert.ToDecimal(this.Vat / 100.0), 2);
                    else
                        return decimal.Zero;
                }
                else
                    return decimal.Zero;
            }
        }

        private string walKod;

        public string WalKod
        {
            get { return walKod; }
            set { walKod = value; NotifyPropertyChanged("WalKod"); }
        }

        private string opeTow;

        public string OpeTow
        {
            get { return opeTow; }
            set { opeTow = value; NotifyPropertyChanged("OpeTow"); }
        }

        private PozycjaWycenyRodzaj rodzaj;

        public PozycjaWycenyRodzaj Rodzaj
        {
            get { return rodzaj; }
            set { rodzaj = value; NotifyPropertyChanged("Rodzaj"); }
        }

        private PozycjaWycenyRodzajOperacji? rodzajOperacji;

        public PozycjaWycenyRodzajOperacji? RodzajOperacji
        {
            get { return rodzajOperacji; }
            set { rodzajOperacji = value; NotifyPropertyChanged("RodzajOperacji"); }
        }

        private System.Collections.Generic.List<BrisaTia.DATA.Estimate.WycenaCzynnosc> czynnosci;

        public System.Collections.Generic.List<BrisaTia.DATA.Estimate.WycenaCzynnosc> Czynnosci
        {
            get { return czynnosci; }
            set { czynnosci = value; NotifyPropertyChanged("Czynnosci"); }
        }

        private decimal jednVatValueWsp;

        public decimal JednVatValueWsp
        {
            // The getter always derives the value from the two rounded-per-read unit prices, so
            // whatever the setter stores is not what a read returns.
            get { return CenaJednBruttoWsp - CenaJednNettoWsp; }
            set { jednVatValueWsp = value; NotifyPropertyChanged("JednVatValueWsp"); }
        }

        private decimal vatValue;

        public decimal VatValue
        {
            get { return vatValue; }
            set { vatValue = value; NotifyPropertyChanged("VatValue"); }
        }

        /// <summary>
        /// Follows the two derived totals, so it is zero when Ile is null or Rodzaj is neither
        /// kind.
        /// </summary>
        public decimal WartVatValue => WartoscBrutto - WartoscNetto;

        /// <summary>
        /// Being public, this lets callers raise change events for the derived totals, which have
        /// no setters of their own.
        /// </summary>
        public void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
