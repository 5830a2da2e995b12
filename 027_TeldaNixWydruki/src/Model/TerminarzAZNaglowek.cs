/*
 * Holds a schedule for a DataOd to DataDo range, matching TerminarzNaglowek except that rows carry
 * Pojt instead of Zamt.
 */
using System;
using System.Collections.Generic;

namespace TeldaNix.Wydruki.Model
{
    public class TerminarzAZNaglowek
    {
        public DateTime DataOd { get; set; }
        public DateTime DataDo { get; set; }
        /// <summary>
        /// Starts as an empty list, so rows can be added at once.
        /// </summary>
        public IList<Pozycja> Pozycje { get; set; } = new List<Pozycja>();
        public class Pozycja
        {
            public int Pojt { get; set; }
            public string Nazwa { get; set; }
            public DateTime DataOd { get; set; }
            public DateTime DataDo { get; set; }
            public string NumRej { get; set; }
            public string Pojazd { get; set; }
            public string Opis { get; set; }
        }
    }
}
