/*
 * Carries a correction document for printing: a header, the one document it corrects, the
 * corrected lines, VAT summaries in two lists, and order lines. Unlike Korekta_KFV_Model, its
 * dates are DateTime values and its VAT summary holds decimals plus a currency code, so formatting
 * is left to the layout. StawkaVat is also used by the purchase-invoice model.
 */
using System;
using System.Collections.Generic;

namespace TeldaNix.Wydruki.Model.Rachunki
{
    public class KorektaModel
    {
        public KorektaNaglowek Naglowek { get; set; }
        public KokrektaDokumentPowiazany DokPowiazany { get; set; }
        public List<KokrektaPozycja> Pozycje { get; set; }
        public List<StawkaVat> StawkiVat { get; set; }
        /// <summary>
        /// StawkiVatWal reuses StawkaVat; each entry's KodWaluty tells which currency its amounts
        /// are in.
        /// </summary>
        public List<StawkaVat> StawkiVatWal { get; set; }
        public List<Pozycja> PozycjeZamowienia { get; set; }
    }
    public class KorektaNaglowek
    {
        public string Tytul { get; set; }
        public string Numer { get; set; }
        public DateTime Data_Kor { get; set; }
        public string Adres { get; set; }
        /// <summary>
        /// Header dates are non-nullable, so an unset Data_Wys or Data_Sprz holds
        /// DateTime.MinValue.
        /// </summary>
        public DateTime Data_Wys { get; set; }
        public DateTime Data_Sprz { get; set; }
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
    public class KokrektaDokumentPowiazany
    {
        public string Numer { get; set; }
        /// <summary>
        /// Both dates of the corrected document may be null, unlike the header dates.
        /// </summary>
        public DateTime? Data { get; set; }
        public DateTime? Data_Real { get; set; }
    }

    public class KokrektaPozycja
    {
        public int Lp { get; set; }
        public string Nazwa { get; set; }
        public string Stan { get; set; }
        public string Pkwiu { get; set; }
        public decimal Ilosc { get; set; }
        public string Jm { get; set; }
        /// <summary>
        /// Rabat and Cena_N are decimals here, unlike the text Rabat of FZ_Pozycja.
        /// </summary>
        public decimal Rabat { get; set; }
        public decimal Cena_N { get; set; }
        public decimal Wartosc_N { get; set; }
        public string VatKod { get; set; }
        public decimal Wartosc_V { get; set; }
        public decimal Wartosc_B { get; set; }
    }

    /// <summary>
    /// Slownie holds text alongside three decimal amounts. Nothing here checks that net plus VAT
    /// equals gross.
    /// </summary>
    public class StawkaVat
    {
        public string Slownie { get; set; }
        public string KodWaluty { get; set; }
        public decimal WartoscNetto { get; set; }
        public decimal WartoscBrutto { get; set; }
        public decimal WartoscVat { get; set; }
    }
}
