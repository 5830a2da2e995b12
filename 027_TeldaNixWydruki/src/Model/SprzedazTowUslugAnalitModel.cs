/*
 * Shapes a sales report for printing: a cNaglowek header with seller, title, report date, DataOd
 * to DataDo range and a parameters string, then rows in Pozycje and totals in Sumy. Each row
 * carries a quantity, four value columns and two margin columns, plus the Numer and DataRac of its
 * document.
 */
using System;
using System.Collections.Generic;

namespace TeldaNix.Wydruki.Model
{
    public class SprzedazTowUslugAnalitModel
    {
        public cNaglowek Naglowek { get; set; }
        public List<Pozycja> Pozycje { get; set; }
        public List<Suma> Sumy { get; set; }


        public class cNaglowek
        {
            public Firma Sprzedawca { get; set; }
            public string Tytul { get; set; }
            public DateTime DataRaportu { get; set; }
            public DateTime DataOd { get; set; }
            public DateTime DataDo { get; set; }
            public string Parametry { get; set; }
        }

        /// <summary>
        /// Nested, so Pozycja here is this row type rather than the namespace-level Pozycja.
        /// </summary>
        public class Pozycja
        {
            public string Tow { get; set; }
            public string Indeks { get; set; }
            public string NazwaK { get; set; }
            public string NazwaD { get; set; }
            public string RodzajZam { get; set; }
            public decimal Ilosc { get; set; }
            public string JmiKod { get; set; }

            public decimal WartZN { get; set; }
            public decimal WartZB { get; set; }
            public decimal WartSN { get; set; }
            public decimal WartSB { get; set; }
            public decimal MarzaN { get; set; }
            public decimal MarzaB { get; set; }

            public string Numer { get; set; }
            public DateTime DataRac { get; set; }
        }

        /// <summary>
        /// Repeats the row's value and margin columns, keyed by MagKod instead of by item or
        /// document.
        /// </summary>
        public class Suma
        {
            public string MagKod { get; set; }

            public decimal WartZN { get; set; }
            public decimal WartZB { get; set; }
            public decimal WartSN { get; set; }
            public decimal WartSB { get; set; }
            public decimal MarzaN { get; set; }
            public decimal MarzaB { get; set; }
        }
    }
}
