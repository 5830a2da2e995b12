/*
 * Models a receipt line item and prices it, rounding to 2 places with midpoints away from zero. A
 * nonzero value set through SetWartosc replaces any calculation in PobierzWartosc and
 * PobierzWartoscIgnorujRabat. While that value and the quantity are positive, Cena reports value
 * divided by quantity. Rabat is either subtracted as an amount or applied as a percentage.
 * PobierzWartoscWymusRabatKwotowy first turns a percentage into a rounded amount, so its result
 * can differ by 0.01.
 */
using System;

namespace Fiskarka.Fiskarka
{
    public class Pozycja
    {
        public enum RabatRodzaj
        {
            Kwotowy,
            Procentowy,
            // The name callers of newer versions use for Procentowy (034).
            Procent = Procentowy
        }
        private RabatRodzaj jakiRabat;
        private char vat;
        private decimal rabat;
        private decimal cena;
        private decimal ilosc;
        private string nazwa;
        private string jednostka;
        private MetodaRabatu ustawienia;

        public RabatRodzaj JakiRabat
        {
            get { return jakiRabat; }
            set { jakiRabat = value; }
        }
        public char VAT
        {
            get { return vat; }
            set { vat = value; }
        }
        public decimal Rabat
        {
            get { return rabat; }
            set { rabat = value; }
        }
        public decimal Cena
        {
            get
            {
                // Once a value is set, the price is derived from it; for example, a value of 10
                // and Ilosc 4 give 2.5.
                if (_wartosc > 0 && ilosc > 0)
                    return _wartosc/Ilosc;
                return cena;
            }
            set { cena = value; }
        } 
        public decimal Ilosc
        {
            get { return ilosc; }
            set { ilosc = value; }
        }
        public string Nazwa
        {
            get { return nazwa; }
            set { nazwa = value; }
        }
        public string Jednostka
        {
            get { return jednostka; }
            set { jednostka = value; }
        }
        public void SetWartosc(decimal wartosc)
        {
            _wartosc = wartosc;
        }

        public Pozycja()
        {
            // Only this constructor sets ustawienia, and jednostka stays null here.
            ustawienia = MetodaRabatu.WymuszonyKwotowy;
        }

        public Pozycja(string nazwa, decimal ilosc, decimal cena, char vat)
            : this(nazwa, ilosc, cena, vat, 0, RabatRodzaj.Kwotowy)
        { }

        public Pozycja(string nazwa, decimal ilosc, decimal cena, char vat, decimal rabat, RabatRodzaj jakiRabat)
        {
            this.nazwa = nazwa;
            this.ilosc = ilosc;
            this.cena = cena;
            this.vat = vat;
            this.rabat = rabat;
            this.jakiRabat = jakiRabat;
            jednostka = @"szt.";
        }

        public decimal PobierzWartosc()
        {
            return PobierzWartosc(this, MetodaRabatu.NajpierwRabat);
        }

        /// <summary>
        /// Zero means the value is computed from quantity, price and discount.
        /// </summary>
        private decimal _wartosc;
        public static decimal PobierzWartosc(Pozycja poz, MetodaRabatu metoda)
        {
            // Any nonzero value, including a negative one, is returned as it is, with no discount
            // applied.
            if (poz._wartosc != 0)
                return poz._wartosc;

            if (poz.Rabat == 0)
                return Math.Round(poz.Ilosc * poz.Cena, 2, MidpointRounding.AwayFromZero);
            // Both terms are rounded separately; for example, 3 × 1.99 = 5.97 minus a Rabat of
            // 0.50 gives 5.47.
            if (poz.JakiRabat == RabatRodzaj.Kwotowy)
                return Math.Round(poz.Ilosc * poz.Cena, 2, MidpointRounding.AwayFromZero) -
                       Math.Round(poz.Rabat, 2, MidpointRounding.AwayFromZero);
            // With NajpierwRabat there is one rounding after the multiplication; for example, 5.97
            // at 10% gives 5.373, which rounds to 5.37.
            if (metoda == MetodaRabatu.NajpierwRabat)
                return Math.Round((1 - poz.Rabat / 100) * poz.Ilosc * poz.Cena, 2, MidpointRounding.AwayFromZero);
            return
                Math.Round(
                    poz.Ilosc * poz.Cena -
                    poz.Ilosc * poz.Cena * poz.Rabat / 100, 2, MidpointRounding.AwayFromZero);
        }
        public decimal PobierzWartoscWymusRabatKwotowy()
        {
            if (JakiRabat == RabatRodzaj.Kwotowy || Rabat == 0)
                return PobierzWartosc();
            
            // Rounding happens twice here: Ilosc 1, Cena 0.15 at 50% gives a Rabat of 0.075, which
            // rounds to 0.08, so the value is 0.07, while PobierzWartosc gives 0.08. Cena is read
            // through its getter, so a set value still feeds in.
            Pozycja p = new Pozycja()
                            {
                                Rabat =
                                    Math.Round(Math.Round(Ilosc*Cena, 2, MidpointRounding.AwayFromZero)*Rabat/100, 2,
                                               MidpointRounding.AwayFromZero),
                                JakiRabat = RabatRodzaj.Kwotowy,
                                Cena = Cena,
                                Ilosc = Ilosc
                            };
            // The temporary item uses an amount discount, so the method passed here is never
            // consulted.
            return PobierzWartosc(p, ustawienia);
        }

        /// <summary>
        /// Honours the set value of the item passed in, not the one stored on this item.
        /// </summary>
        public decimal PobierzWartoscIgnorujRabat(Pozycja poz)
        {
            if (poz._wartosc != 0)
                return poz._wartosc;
            return Math.Round(poz.Ilosc * poz.Cena, 2, MidpointRounding.AwayFromZero);
        }

        public decimal PobierzWartoscIgnorujRabat()
        {
            return PobierzWartoscIgnorujRabat(this);
        }
    }
}
