/*
 * Mirrors SprzedazTowUslugAnalitModel field for field, with the same header, row and total types
 * under the same names. The one addition is GTU on each row, and as there the nested Pozycja hides
 * the namespace-level one inside this class.
 */
using System;
using System.Collections.Generic;

namespace TeldaNix.Wydruki.Model
{
    public class SprzedazTowUslugModel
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

        public class Pozycja
        {
            public string Tow { get; set; }
            public string Indeks { get; set; }
            public string NazwaK { get; set; }
            public string NazwaD { get; set; }
            public string GTU { get; set; }
            public string RodzajZam { get; set; }
            public decimal Ilosc { get; set; }
            public string JmiKod { get; set; }

            /// <summary>
            /// WartZN through MarzaB are decimals, so an unset row holds zero rather than a blank.
            /// </summary>
            public decimal WartZN { get; set; }
            public decimal WartZB { get; set; }
            public decimal WartSN { get; set; }
            public decimal WartSB { get; set; }
            public decimal MarzaN { get; set; }
            public decimal MarzaB { get; set; }

            public string Numer { get; set; }
            /// <summary>
            /// A non-nullable DateTime; a row without it holds DateTime.MinValue.
            /// </summary>
            public DateTime DataRac { get; set; }
        }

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
