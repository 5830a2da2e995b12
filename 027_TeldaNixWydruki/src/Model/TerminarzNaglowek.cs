/*
 * Holds a schedule for a DataOd to DataDo range, each row carrying Zamt, a name, its own dates, a
 * vehicle and a description.
 */
using System;
using System.Collections.Generic;

namespace TeldaNix.Wydruki.Model
{
    public class TerminarzNaglowek
    {
        public DateTime DataOd { get; set; }
        public DateTime DataDo { get; set; }
        /// <summary>
        /// Initialised empty, so callers can add rows without creating the list and an unfilled
        /// schedule has zero rows.
        /// </summary>
        public IList<Pozycja> Pozycje { get; set; } = new List<Pozycja>();
        public class Pozycja
        {
            public int Zamt { get; set; }
            public string Nazwa { get; set; }
            public DateTime DataOd { get; set; }
            public DateTime DataDo { get; set; }
            public string NumRej { get; set; }
            public string Pojazd { get; set; }
            public string Opis { get; set; }
        }
    }
}
