/*
 * Data for a printout listing items with Min, Max, Dostepne, Zapas and Brakuje quantities, plus
 * the header fields Magazyn, Grupa and TylkoBrakujce.
 */
using System.Collections.Generic;

namespace TeldaNix.Wydruki.Model
{
    public class MinMaxModel
    {
        public string Magazyn { get; set; }
        public string Grupa { get; set; }
        public string TylkoBrakujce
        {
            get;
            set;
        }
        /// <summary>
        /// Starts as an empty list, so rows can be added without a null check.
        /// </summary>
        public IList<Pozycja> Pozycje { get; set; } = new List<Pozycja>();
        public class Pozycja
        {
            public int Lp { get; set; }
            public string Indeks { get; set; }
            public string Nazwa { get; set; }
            public string Grupa { get; set; }
            public decimal Min { get; set; }
            public decimal Max { get; set; }
            public decimal Dostepne { get; set; }
            public decimal Zapas { get; set; }
            public decimal Brakuje { get; set; }
        }
    }
}
