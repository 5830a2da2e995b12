/*
 * Bundles a purchase invoice for printing: a header with dates, parties, payment method and
 * totals, the item lines, a VAT-rate summary and the related documents. Header dates are strings,
 * so they print in whatever format they were built with. All three lists stay null until assigned.
 */
using System.Collections.Generic;

namespace TeldaNix.Wydruki.Model.Rachunki
{
    public class Faktura_FZ_Model
    {
        public FZ_Naglowek Naglowek { get; set; }

        public List<FZ_Pozycja> Pozycje { get; set; }

        public List<StawkaVat> Stawki_VAT { get; set; }

        public List<FZ_DokPowiazany> Powiazane { get; set; }
    }

    public class FZ_Naglowek 
    {
        public string Data_Drk { get; set; }
        public string Miejsce { get; set; }
        public string Tytul { get; set; }
        public string Numer { get; set; }
        public string Numer_Zew { get; set; }
        public string Data_Org { get; set; }
        public string Data_Otrz { get; set; }
        public string Data_Plat { get; set; }
        public string Rodzaj_Plat { get; set; }
        /// <summary>
        /// Each party appears twice, as a Kontrahent object and as ready text, so the layout can
        /// use either. Nothing here keeps the two in step.
        /// </summary>
        public Kontrahent Dostawca { get; set; }
        public string Dostawca_Tekst { get; set; }
        public Kontrahent Odbiorca { get; set; }
        public string Odbiorca_Tekst { get; set; }
        /// <summary>
        /// Logo is typed as object, so the code imposes no image format.
        /// </summary>
        public object Logo { get; set; }
        public string Pracownik { get; set; }
        public string Uwagi { get; set; }
        /// <summary>
        /// Razem_Zost is not derived from Razem and Razem_Zap here; whoever fills the header sets
        /// all three.
        /// </summary>
        public decimal Razem { get; set; }
        public decimal Razem_Zap { get; set; }
        public decimal Razem_Zost { get; set; }
        public string Razem_Zost_tekst { get; set; }
        public string Razem_Wal { get; set; }
    }

    public class FZ_Pozycja
    {
        public int Lp { get; set; }
        public string Typ { get; set; }
        public string Nazwa { get; set; }       
        public string GTU { get; set; }
        public string PKWIU { get; set; }
        public decimal Ilosc { get; set; }
        public string Jm { get; set; }
        /// <summary>
        /// Rabat is text here, unlike the decimal Rabat on correction lines, so it prints exactly
        /// as given.
        /// </summary>
        public string Rabat { get; set; }
        public decimal Cena_B { get; set; }
        public decimal Wartosc_N { get; set; }
        public string Vat_Kod { get; set; }
        public decimal Wartosc_V { get; set; }
        public decimal Wartosc_B { get; set; }
    }

    public class FZ_DokPowiazany
    {
        public int Lp { get; set; }
        public string Rodzaj { get; set; }
        public string Numer { get; set; }
        public string Data { get; set; }
    }
}
