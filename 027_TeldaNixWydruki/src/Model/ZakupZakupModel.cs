/*
 * Models a register print with the same header as ZakupSprzedazModel, and totals in Podatki whose
 * Podatek type matches that model's Suma field for field. Rows add external and combined numbers,
 * the contractor's name and NIP, and a payment kind and date to the common value and VAT columns.
 */
using System;
using System.Collections.Generic;

namespace TeldaNix.Wydruki.Model
{
    /// <summary>
    /// REJESTR zakupu
    /// </summary>
    public class ZakupZakupModel
    {
        public Naglowek_Info Naglowek { get; set; }
        public List<Pozycja> Pozycje { get; set; }
        public List<Podatek> Podatki { get; set; }

        public class Naglowek_Info
        {
            /// <summary>
            /// Defaults to "Rejestr zakupu" until the caller sets another title.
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
        /// Shadows the namespace-level Pozycja inside this class, so Pozycje holds these rows.
        /// </summary>
        public class Pozycja
        {
            public int Lp { get; set; }
            public string Rodzaj { get; set; }
            public string RACN { get; set; }
            public string Numer { get; set; }
            public string Numer2 { get; set; }
            /// <summary>
            /// Numer_Zew and Numery sit beside Numer and Numer2, all strings, so any formatting
            /// happens before the model is filled.
            /// </summary>
            public string Numer_Zew { get; set; }
            public string Numery { get; set; }
            public DateTime Data_Dok { get; set; }
            public string Kontrahent { get; set; }
            public string KthNazwa { get; set; }
            public string KthNIP { get; set; }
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
            public string Rodz_Plat { get; set; }
            /// <summary>
            /// Non-nullable, so a row without a payment date holds DateTime.MinValue unless the
            /// filler sets it.
            /// </summary>
            public DateTime Data_Plat { get; set; }
        }
        /// <summary>
        /// Labelled only by Rodzaj and Vat_Kod; it has no document number, date or contractor.
        /// </summary>
        public class Podatek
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
