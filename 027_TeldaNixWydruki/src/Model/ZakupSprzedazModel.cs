/*
 * Models a register print: a header with title, date range as strings, Kontrahent and Rodz_Dok
 * strings, the company and a DAL.clsMAG warehouse, then one Pozycja per document and a list of
 * Suma totals. Each row and total holds value and VAT columns in Zak and Sprz variants with N, B
 * and P suffixes, plus a Vat_Kod.
 */
using System;
using System.Collections.Generic;

namespace TeldaNix.Wydruki.Model
{
    /// <summary>
    /// REJESTR zakupu
    /// </summary>
    public class ZakupSprzedazModel
    {
        public Naglowek_Info Naglowek { get; set; }
        public List<Pozycja> Pozycje { get; set; }
        public List<Suma> Sumy { get; set; }

        public class Naglowek_Info
        {
            /// <summary>
            /// Defaults to "Rejestr zakupu", as in ZakupZakupModel; callers override it to print
            /// another title.
            /// </summary>
            public string Tytul { get; set; } = "Rejestr zakupu";
            public string Data_Od { get; set; }
            public string Data_Do { get; set; }
            public string Kontrahent { get; set; }
            public string Rodz_Dok { get; set; }
            public Firma Firma { get; set; }
            public DAL.clsMAG Magazyn { get; set; }
        }
        /// <summary>
        /// Nested, so within this class Pozycja is this row and not the namespace-level Pozycja.
        /// </summary>
        public class Pozycja
        {
            public int Lp { get; set; }
            public string Rodzaj { get; set; }
            public string RACN { get; set; }
            public string Numer { get; set; }
            public string Numer2 { get; set; }
            /// <summary>
            /// The only date typed as DateTime here; the header's Data_Od and Data_Do are
            /// preformatted strings.
            /// </summary>
            public DateTime Data_Dok { get; set; }
            public string Kontrahent { get; set; }
            public decimal War_Zak_N { get; set; }
            public decimal War_Zak_B { get; set; }
            public decimal War_Zak_P { get; set; }
            public decimal War_Sprz_N { get; set; }
            public decimal War_Sprz_B { get; set; }
            public decimal War_Sprz_P { get; set; }
            public string Vat_Kod { get; set; }
            public decimal Vat_Zak_N { get; set; }
            public decimal Vat_Zak_B { get; set; }
            public decimal Vat_Zak_P { get; set; }
            public decimal Vat_Sprz_N { get; set; }
            public decimal Vat_Sprz_B { get; set; }
            public decimal Vat_Sprz_P { get; set; }
        }
        /// <summary>
        /// Has every value and VAT column of Pozycja but no Lp, numbers, date or contractor, so
        /// each total is labelled only by Rodzaj and Vat_Kod.
        /// </summary>
        public class Suma
        {
            public string Rodzaj { get; set; }
            public decimal War_Zak_N { get; set; }
            public decimal War_Zak_B { get; set; }
            public decimal War_Zak_P { get; set; }
            public decimal War_Sprz_N { get; set; }
            public decimal War_Sprz_B { get; set; }
            public decimal War_Sprz_P { get; set; }
            public string Vat_Kod { get; set; }
            public decimal Vat_Zak_N { get; set; }
            public decimal Vat_Zak_B { get; set; }
            public decimal Vat_Zak_P { get; set; }
            public decimal Vat_Sprz_N { get; set; }
            public decimal Vat_Sprz_B { get; set; }
            public decimal Vat_Sprz_P { get; set; }
        }

    }
}
