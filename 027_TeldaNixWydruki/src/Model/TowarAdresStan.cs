/*
 * Holds a stock listing by storage address: title, number, date, a sort description and rows of
 * item, unit and quantity.
 */
using System;
using System.Collections.Generic;

namespace TeldaNix.Wydruki.Model
{
    public class TowarAdresStan
    {
        /// <summary>
        /// Defaults to "Inwentaryzacja" unless the caller sets another title.
        /// </summary>
        public string Tytul { get; set; } = "Inwentaryzacja";
        public string Numer { get; set; }
        public DateTime Data { get; set; }
        public List<Pozycja> Pozycje { get; set; } = new List<Pozycja>();
        public string Sortowanie { get; set; }

        public class Pozycja
        {
            public int Lp { get; set; }
            public string Adres { get; set; }

            public string Indeks { get; set; }
            public string Nazwa { get; set; }
            public string Jmi { get; set; }
            /// <summary>
            /// Nullable, so a row can have no quantity at all, distinct from zero.
            /// </summary>
            public decimal? Stan { get; set; }
        }
    }
}
