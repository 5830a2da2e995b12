/*
 * Collects a pro forma document for printing: a RAC_Naglowek header with dates, payment terms and
 * totals, the seller, buyer and receiver each as an object plus preformatted text, a vehicle, a
 * linked document, and rows with VAT rate totals.
 */
using System.Collections.Generic;

namespace TeldaNix.Wydruki.Model
{
    public class ZlecenieProFormaModel
    {
        public RAC_Naglowek Naglowek { get; set; }
        public string ISO { get; set; }
        public string Opis { get; set; } // Nazwa
        public Firma Sprzedawca { get; set; }
        public string Sprzedawca_Tekst { get; set; }
        public Kontrahent Nabywca { get; set; }
        public string Nabywca_Tekst { get; set; }
        public Kontrahent Odbiorca { get; set; }
        public string Odbiorca_Tekst { get; set; }
        public bool Rabat_Jest { get; set; }
        public Pojazd Pojazd { get; set; }
        public RAC_Powiazany DokumentPowiazany { get; set; }

        /// <summary>
        /// No nested Pozycja here, so these rows are the namespace-level Pozycja with its fallback
        /// getters.
        /// </summary>
        public List<Pozycja> Pozycje { get; set; }
        public List<Rachunki.StawkaVat> StawkiVat { get; set; }

        public class RAC_Naglowek
        {
            public string Tytul { get; set; }
            public string Numer { get; set; }
            public string Adres { get; set; }
            public string Data_Wys { get; set; }
            public string Data_Sprz { get; set; }
            public string Rodzaj_Plat { get; set; }
            public string Termin_Plat { get; set; }
            public string KtoWystawil { get; set; }
            public decimal Razem { get; set; }
            public string Razem_Tekst { get; set; }
            public string Razem_Wal { get; set; }
        }
        /// <summary>
        /// Carries only the number and remarks of the linked document.
        /// </summary>
        public class RAC_Powiazany
        {
            public string Numer { get; set; }
            public string Uwagi { get; set; }
        }
    }
}
