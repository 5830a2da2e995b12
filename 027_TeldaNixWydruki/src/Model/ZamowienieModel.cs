/*
 * Holds an order-style document: a RAC_Naglowek header, the seller and buyer each as an object and
 * as ready text, a Rabat_Jest flag and rows of the namespace-level Pozycja, whose getters fall
 * back to their protected values.
 */
using System.Collections.Generic;

namespace TeldaNix.Wydruki.Model
{
    public class ZamowienieModel
    {
        public RAC_Naglowek Naglowek { get; set; }
        public Firma Sprzedawca { get; set; }
        public string Sprzedawca_Tekst { get; set; }
        public Kontrahent Nabywca { get; set; }
        public string Nabywca_Tekst { get; set; }
        public bool Rabat_Jest { get; set; }
        public List<Pozycja> Pozycje { get; set; }

        public class RAC_Naglowek
        {
            public string Tytul { get; set; }
            public string Numer { get; set; }
            public string Adres { get; set; }
            public string Data_Wys { get; set; }
            public string Data_Sprz { get; set; }
            public string KtoWystawil { get; set; }
            public string Ceny_Typ { get; set; }
            /// <summary>
            /// Razem is the amount and Razem_Tekst a separate string; nothing here derives one from
            /// the other, so both must be filled.
            /// </summary>
            public decimal Razem { get; set; }
            public string Razem_Tekst { get; set; }
            public string Opis { get; set; }
            public decimal WartoscNetto { get; set; }
            public decimal WartoscBrutto { get; set; }
            public string Wal { get; set; }
        }
    }
}
