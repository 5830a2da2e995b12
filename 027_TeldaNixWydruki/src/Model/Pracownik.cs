/*
 * Exposes a code and display name read from private properties.
 */
using System;

namespace TeldaNix.Wydruki.Model
{
    public class Pracownik
    {
        private string PRCKOD { get; set; }
        private string NAZWISKO { get; set; }
        private string IMIE1 { get; set; }
        private string IMIE2 { get; set; }

        public string Kod { get { return PRCKOD; } }
        /// <summary>
        /// A null IMIE1 leaves a leading space that Trim removes, so only NAZWISKO shows.
        /// </summary>
        public string PelnaNazwa { get { return (IMIE1 + " " + NAZWISKO).Trim(); } }
    }
}
