/*
 * Holds one line of an estimate: identifiers and names, quantity, net and gross unit prices with
 * their Wsp counterparts, totals, VAT, currency, kind and a list of WycenaCzynnosc labour items.
 * Every settable property stores its value and then raises PropertyChanged with its own name on
 * each assignment, changed or not, so a bound view can refresh. A line is created empty, copied
 * from another line, or filled from a Result record plus a currency code and a quantity. Totals
 * and Wsp prices are not computed here; the caller must set them.
 */
using SyroZa.Entities.Result;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace SyroZa.Entities.Estimate
{
    public class WycenaP : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private long wycp;
        public long Wycp
        {
            get { return wycp; }
            set 
            {
                wycp = value;
                NotifyPropertyChanged("Wycp");
            }
        }

        private long wycn;
        public long Wycn
        {
            get { return wycn; }
            set
            {
                wycn = value;
                NotifyPropertyChanged("Wycn");
            }
        }

        private string indeks;
        public string Indeks
        {
            get { return indeks; }
            set
            {
                indeks = value;
                NotifyPropertyChanged("Indeks");
            }
        }

        private string opeTowNaz;
        public string OpeTowNaz
        {
            get { return opeTowNaz; }
            set
            {
                opeTowNaz = value;
                NotifyPropertyChanged("OpeTowNaz");
            }
        }

        private string proNaz;
        public string ProNaz
        {
            get { return proNaz; }
            set
            {
                proNaz = value;
                NotifyPropertyChanged("ProNaz");
            }
        }

        /// <summary>
        /// Ile is nullable, and the Result constructor passes the caller's quantity through
        /// unchanged, null included.
        /// </summary>
        private double? ile;
        public double? Ile
        {
            get { return ile; }
            set
            {
                ile = value;
                NotifyPropertyChanged("Ile");
            }
        }

        private decimal cenaJednNetto;
        public decimal CenaJednNetto
        {
            get { return cenaJednNetto; }
            set
            {
                cenaJednNetto = value;
                NotifyPropertyChanged("CenaJednNetto");
            }
        }

        private decimal wartoscNetto;
        public decimal WartoscNetto
        {
            get { return wartoscNetto; }
            set
            {
                wartoscNetto = value;
                NotifyPropertyChanged("WartoscNetto");
            }
        }

        /// <summary>
        /// The field keeps full precision; only the getter rounds.
        /// </summary>
        private decimal cenaJednNettoWsp;
        public decimal CenaJednNettoWsp
        {
            // Math.Round with two places uses banker's rounding by default, so 10.005 gives 10.00
            // and 10.015 gives 10.02. The copy constructor reads through this getter, so a copy
            // stores the rounded value.
            get { return Math.Round(cenaJednNettoWsp, 2); }
            set
            {
                cenaJednNettoWsp = value;
                NotifyPropertyChanged("CenaJednNettoWsp");
            }
        }

        /// <summary>
        /// The Result constructor fills this from Ceny.Vat with an int cast, so any fractional part
        /// would be dropped.
        /// </summary>
        private int vat;
        public int Vat
        {
            get { return vat; }
            set
            {
                vat = value;
                NotifyPropertyChanged("Vat");
            }
        }

        private decimal cenaJednBrutto;
        public decimal CenaJednBrutto
        {
            get { return cenaJednBrutto; }
            set
            {
                cenaJednBrutto = value;
                NotifyPropertyChanged("CenaJednBrutto");
            }
        }

        private decimal cenaJednBruttoWsp;
        public decimal CenaJednBruttoWsp
        {
            get { return cenaJednBruttoWsp; }
            set
            {
                cenaJednBruttoWsp = value;
                NotifyPropertyChanged("CenaJednBruttoWsp");
            }
        }

        private decimal wartoscBrutto;
        public decimal WartoscBrutto
        {
            get { return wartoscBrutto; }
            set
            {
                wartoscBrutto = value;
                NotifyPropertyChanged("WartoscBrutto");
            }
        }

        private string walKod;
        public string WalKod
        {
            get { return walKod; }
            set
            {
                walKod = value;
                NotifyPropertyChanged("WalKod");
            }
        }

        private string opeTow;
        public string OpeTow
        {
            get { return opeTow; }
            set
            {
                opeTow = value;
                NotifyPropertyChanged("OpeTow");
            }
        }

        private PozycjaWycenyRodzaj rodzaj;
        public PozycjaWycenyRodzaj Rodzaj
        {
            get { return rodzaj; }
            set
            {
                rodzaj = value;
                NotifyPropertyChanged("Rodzaj");
            }
        }
        private PozycjaWycenyRodzajOperacji? rodzajOperacji;
        public PozycjaWycenyRodzajOperacji? RodzajOperacji
        {
            get { return rodzajOperacji; }
            set
            {
                rodzajOperacji = value;
                NotifyPropertyChanged("RodzajOperacji");
            }
        }


        /// <summary>
        /// The list reference is stored as given. Adding or removing items raises nothing, because
        /// only replacing the whole list goes through this setter.
        /// </summary>
        private List<WycenaCzynnosc> czynnosci;
        public List<WycenaCzynnosc> Czynnosci
        {
            get { return czynnosci; }
            set
            {
                czynnosci = value;
                NotifyPropertyChanged("Czynnosci");
            }
        }

        private decimal jednVatValueWsp;
        public decimal JednVatValueWsp
        {
            // The getter ignores the stored field and derives the value each time from the two Wsp
            // prices. With CenaJednBruttoWsp 12.30 and a stored net of 10.004 (read as 10.00), it
            // returns 2.30. Assigning it raises the notification but does not change what is read
            // back.
            get 
            {
                return CenaJednBruttoWsp - CenaJednNettoWsp;
            }
            set
            {
                jednVatValueWsp = value;
                NotifyPropertyChanged("JednVatValueWsp");
            }
        }

        private decimal vatValue;
        public decimal VatValue
        {
            get { return vatValue; }
            set
            {
                vatValue = value;
                NotifyPropertyChanged("VatValue");
            }
        }

        private decimal wartVat;
        public decimal WartVat
        {
            get { return wartVat; }
            set
            {
                wartVat = value;
                NotifyPropertyChanged("WartVat");
            }
        }

        private string weight;
        public string Weight 
        {
            get { return weight; }
            set
            {
                weight = value;
                NotifyPropertyChanged("Weight");
            }
        }

        /// <summary>
        /// Leaves every field at its default: null strings and list, zero numbers, null Ile and
        /// RodzajOperacji.
        /// </summary>
        public WycenaP()
        {
        }

        /// <summary>
        /// Copies field by field from another line; Weight, WartoscNetto, WartoscBrutto and WartVat
        /// are not assigned and keep their defaults. The setters raise nothing here, because no
        /// handler can be attached to an object still under construction.
        /// </summary>
        public WycenaP(WycenaP wycp)
        {
            this.CenaJednBrutto = wycp.CenaJednBrutto;
            this.CenaJednBruttoWsp = wycp.CenaJednBruttoWsp;
            this.CenaJednNetto = wycp.CenaJednNetto;
            this.CenaJednNettoWsp = wycp.CenaJednNettoWsp;
            // The same list instance is shared, so changes to its items or membership show in both
            // lines.
            this.Czynnosci = wycp.Czynnosci;
            this.Ile = wycp.Ile;
            this.Indeks = wycp.Indeks;
            // Only the stored field is filled; the getter still derives from the two Wsp prices
            // copied just above.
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
        /// Fills identifiers, names, net unit price, VAT, currency and quantity from a Result.
        /// Wycp, Wycn, gross and Wsp prices, totals, kind and the labour list stay at defaults for
        /// the caller to set.
        /// </summary>
        public WycenaP(Result.Result wycp, string walKod, double? ile)
        {
            this.Indeks = wycp.Indeks;
            this.OpeTowNaz = wycp.Townazwa;
            this.ProNaz = wycp.Pronazwa;
            this.CenaJednNetto = wycp.Ceny.DN;
            this.Vat = (int)wycp.Ceny.Vat;
            this.WalKod = walKod;
            this.OpeTow = wycp.Tow;
            this.Ile = ile;
        }

        /// <summary>
        /// Public, so code outside the setters can raise a notification by name; nothing is
        /// compared, so each call reaches the handlers.
        /// </summary>
        public void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
