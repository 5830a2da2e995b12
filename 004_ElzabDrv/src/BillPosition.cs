/*
 * Holds one receipt line: name, quantity, unit price, tax-rate letter, amount and unit text, with
 * the name and rate normalized on assignment. ElzabDrv.PrintArticles reads Nazwa, Ilosc, Cena,
 * ElzabNo_VAT and JMI from it to build each item call.
 */
using System;

namespace ElzabDrv
{
    public class BillPosition
    {
        #region konstruktory
        /// <summary>
        /// Values go through the property setters, so a rate outside A–G makes the constructor
        /// throw, and JMI stays null unless it is assigned later.
        /// </summary>
        public BillPosition(string nazwa, decimal ilosc, decimal cena, char vatPtu, decimal wartosc)
        {
            this.Nazwa = nazwa;
            this.Ilosc = ilosc;
            this.Cena = cena;
            this.VAT = vatPtu;
            this.Wartosc = wartosc;
        }
        #endregion
        #region pola
        private string nazwa;
        private int vat;
        private decimal ilosc;
        private decimal cena;
        private decimal wartosc;
        private char _vat;
        #endregion
        #region wlasciwosci
        // pobiera lub ustawia ilosc danego towaru na rachunku
        public decimal Ilosc
        {
            get { return ilosc; }
            set { ilosc = value; }
        }
        // pobiera lub ustawia cene danego towaru na rachunku
        public decimal Cena
        {
            get { return cena; }
            set { cena = value; }
        }
        // pobiera lub ustawia wartosc sprzedazy danej pozycji
        public decimal Wartosc
        {
            get { return wartosc; }
            set { wartosc = value; }
        }


        /// <summary>
        /// Returns a run of dots of the given length, e.g. 3 gives "..."; zero or a negative length
        /// gives an empty string.
        /// </summary>
        public string GetEmptyString(int length)
        {
            string X = "";
            for (int i = 0; i < length; i++) X += ".";

            return X;
        }
        // pobiera lub ustawia nazwe artykulu
        public string Nazwa
        {
            get { return nazwa; }
            // Null becomes "."; otherwise the first 25 characters are kept, trimmed, and padded
            // with dots to 10, e.g. "  Chleb " becomes "Chleb.....". Trimming after the cut can
            // leave fewer than 25 characters.
            set
            {
                if (value == null)
                {
                    nazwa = ".";
                    return;
                }
                if (value.Length >= 25)
                    nazwa = value.Substring(0, 25);
                else nazwa = value;
                nazwa = nazwa.Trim();
                if( nazwa.Length<=10 )
                    nazwa+=GetEmptyString(10 - nazwa.Length);
            }
        }
        // pobiera lub ustawia stawke podatkowa artykulu
        public char VAT
        {
            get { return this._vat; }
            set 
            {
                // Lowercase letters are accepted: 'c' is stored as 'C'.
                value = Char.ToUpper(value);
                if ((value < 'A') || (value > 'G'))
                    throw new System.ApplicationException("Stawka PTU w zakresie A-G");
                this._vat = value;
            }
        }
        public int ElzabNo_VAT
        {
            get 
            {
                // Maps the letter to a 1-based number, 'A' to 1 through 'G' to 7; the constructor
                // always sets VAT, so a constructed object yields 1 to 7.
                return this._vat - 'A' + 1;
            }

        }

        public enum enumKomunikat {
            Z_RABATEM,
            PRZECENA,
            PROMOCJA,
            Z_KAUCJA,
            BEZ_KAUCJIA
        }

        #endregion
        private string jmi;

        public string JMI
        {
            get { return jmi; }
            set { jmi = value; }
        }
    }
}
