/*
 * Describes a cash report for printing: its firm, number, dates, status and the person behind each
 * step, the totals, the list of entries, and a footer of amounts by type and currency. Each entry
 * carries its counterparty and builds a multi-line address text from it.
 */
using System;
using System.Collections.Generic;

namespace TeldaNix.Wydruki.Model.Kasa
{
    public class RaportKasowy
    {
        public Firma Firma { get; set; }
        public string Numer { get; set; }
        public DateTime DataOtwarcia { get; set; }
        public DateTime? DataPotwierdzenia { get; set; }
        public DateTime? DataAnulowania { get; set; }
        public string Status { get; set; }
        public string KtoOtworzyl { get; set; }
        public string KtoPotwierdzil { get; set; }
        /// <summary>
        /// Unlike the other text fields, KtoAnulowal starts as "(brak)" rather than null, so it
        /// prints that text unless a value is assigned.
        /// </summary>
        public string KtoAnulowal { get; set; } = "(brak)";
        public decimal SumaWplat { get; set; }
        public decimal SumaWyplat { get; set; }
        public decimal SaldoKoncowe { get; set; }
        public string Magazyn { get; set; }

        public List<Pozycja> Pozycje { get; set; }
        public List<StopkaPozycja> Stopka { get; set; }

        public class StopkaPozycja
        {
            public string Rodzaj { get; set; }
            public string Waluta { get; set; }
            public decimal Wartosc { get; set; }
        }
        public class Pozycja
        {
            public int Lp { get; set; }
            public string Numer { get; set; }
            public DateTime Data { get; set; }
            public string Tytulem { get; set; }
            /// <summary>
            /// Rozchod and Przychod are held as text rather than numbers, so any formatting is done
            /// before they are assigned.
            /// </summary>
            public string Rozchod { get; set; }
            public string Przychod { get; set; }
            public string Rodzaj { get; set; }
            public string Opis{ get; set; }
            public Kontrahent Kontrahent { get; set; }


            /// <summary>
            /// Joins the name, a new line, the postcode, a space, the city, ", " and the address,
            /// then trims commas and spaces from both ends only. With Nazwa "A", KodPocztowy "K",
            /// Miasto "M" and an empty Adres, "A\nK M, " becomes "A\nK M". New lines are not
            /// trimmed. Kontrahent must be non-null, or reading this property throws.
            /// </summary>
            public string KontahentNazwa =>
                 (Kontrahent.Nazwa + Environment.NewLine + Kontrahent.KodPocztowy + " " + Kontrahent.Miasto +
                             ", " + Kontrahent.Adres).Trim(',', ' ');
        }
    }


}
