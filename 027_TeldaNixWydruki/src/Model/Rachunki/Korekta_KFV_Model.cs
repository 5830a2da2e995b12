/*
 * Describes a correction printout in a mostly text-based form: a header, the corrected document,
 * lines, two VAT-summary lists and advance-payment lines. Dates and all VAT-summary amounts are
 * strings and must be formatted before assignment, while line amounts stay decimal. The layout
 * mirrors KorektaModel, but each part has its own KFV type, so instances of one model cannot be
 * placed in the other.
 */
using System.Collections.Generic;

namespace TeldaNix.Wydruki.Model.Rachunki
{
    public class Korekta_KFV_Model
    {
        public KFV_Naglowek Naglowek { get; set; }

        public KFV_DokPowiazany DokPowiazany { get; set; }

        public List<KFV_Pozycja> Pozycje { get; set; }

        public List<KFV_StawkaVat> StawkiVat { get; set; }

        public List<KFV_StawkaVat> StawkiVatWal { get; set; }

        public List<KFV_Zaliczka> Zaliczki { get; set; }
    }

    public class KFV_Naglowek
    {
        public string Tytul { get; set; }
        public string Numer { get; set; }
        /// <summary>
        /// The dates are strings here, where KorektaNaglowek uses DateTime. This header also has no
        /// sale-date or address field.
        /// </summary>
        public string Data_Kor { get; set; }
        public string Data_Wys { get; set; }
        public string Rodzaj_Plat { get; set; }
        public string Powody { get; set; }
        public decimal Bank { get; set; }
        public Firma Sprzedawca { get; set; }
        public string Sprzedawca_Tekst { get; set; }
        public Kontrahent Nabywca { get; set; }
        public string Nabywca_Tekst { get; set; }
        public Kontrahent Odbiorca { get; set; }
        public string Odbiorca_Tekst { get; set; }
        public decimal Razem { get; set; }
        public string Razem_tekst { get; set; }
        public string Razem_Wal { get; set; }
    }
    public class KFV_DokPowiazany
    {
        public string Numer { get; set; }
        public string Data { get; set; }
        public string Data_Real { get; set; }
    }

    public class KFV_Pozycja
    {
        public int Lp { get; set; }
        public string Nazwa { get; set; }
        public string Stan { get; set; }
        public string Pkwiu { get; set; }
        public decimal Ilosc { get; set; }
        public string Jm { get; set; }
        public decimal Rabat { get; set; }
        public decimal Cena_N { get; set; }
        public decimal Wartosc_N { get; set; }
        /// <summary>
        /// Vat_Proc is text and is not parsed here, so it can hold any rate label.
        /// </summary>
        public string Vat_Proc { get; set; }
        public decimal Wartosc_V { get; set; }
        public decimal Wartosc_B { get; set; }
    }

    public class KFV_StawkaVat
    {
        public string Vat_Proc { get; set; }
        public string Status_tekst { get; set; }
        public string Wartosc_N { get; set; }
        public string Wartosc_V { get; set; }
        public string Wartosc_B { get; set; }
        /// <summary>
        /// Sort is a string, so any sorting on it is by characters: "10" comes before "9" unless
        /// the values are padded.
        /// </summary>
        public string Sort { get; set; }
    }

    /// <summary>
    /// An advance line has the same amount fields as KFV_Pozycja but no Stan or Rabat.
    /// </summary>
    public class KFV_Zaliczka
    {
        public int Lp { get; set; }
        public string Nazwa { get; set; }
        public string Pkwiu { get; set; }
        public decimal Ilosc { get; set; }
        public string Jm { get; set; }
        public decimal Cena_N { get; set; }
        public decimal Wartosc_N { get; set; }
        public string Vat_Proc { get; set; }
        public decimal Wartosc_V { get; set; }
        public decimal Wartosc_B { get; set; }
    }
}
