/*
 * Carries the data for one printed listing: a cNaglowek header with title, warehouse, date range
 * and logo, plus the rows in Pozycje. Every field except Lp and Logo is a string, so whoever fills
 * the model fixes the formats.
 */
using System.Collections.Generic;

namespace TeldaNix.Wydruki.Model
{
    public class AutoZastHistoriaModel
    {
        public cNaglowek Naglowek { get; set; }
        public List<Pozycja> Pozycje { get; set; }

        public class cNaglowek
        {
            public string Tytul { get; set; }
            public string Data_Utworzenia { get; set; }
            public string Magazyn { get; set; }
            public string Data_Od { get; set; }
            public string Data_Do { get; set; }
            public object Logo { get; set; }
        }

        /// <summary>
        /// Nested here, so inside this class Pozycja means this row type, not the namespace-level
        /// Pozycja.
        /// </summary>
        public class Pozycja
        {
            public int Lp { get; set; }
            public string Pojazd { get; set; }
            public string Nr_Rej { get; set; }
            public string Odbiorca { get; set; }
            public string Zlec_Data { get; set; }
            public string Zlec_Nr { get; set; }
            public string Wynajem_Od { get; set; }
            public string Wynajem_Do { get; set; }
        }
    }
}
