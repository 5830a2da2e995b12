/*
 * Holds a stock report: a cNaglowek header with title, warehouse, price kind, dates as strings and
 * a logo, and rows with quantity, unit, price and value.
 */
using System.Collections.Generic;

namespace TeldaNix.Wydruki.Model
{
    public class ZapasyMagazynoweModel
    {
        public cNaglowek Naglowek { get; set; }
        public List<Pozycja> Pozycje { get; set; }

        public class cNaglowek
        {
            public string Tytul { get; set; }
            public string Magazyn { get; set; }
            public string Rodzaj_Ceny { get; set; }
            public string Data_Utworzenia { get; set; }
            public string Data_Raportu { get; set; }
            public object Logo { get; set; }
        }

        /// <summary>
        /// Nested, so inside this class Pozycja is this row type; Wartosc is stored, not computed
        /// from Ilosc and Cena.
        /// </summary>
        public class Pozycja
        {
            public int Lp { get; set; }
            public string Indeks { get; set; }
            public string Nazwa { get; set; }
            public decimal Ilosc { get; set; }
            public string Jm { get; set; }
            public string Data { get; set; }
            public decimal Cena { get; set; }
            public decimal Wartosc { get; set; }
        }
    }
}
