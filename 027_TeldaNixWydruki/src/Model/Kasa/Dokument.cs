/*
 * Holds the data of one cash document for printing: the issuing firm and counterparty, the owning
 * report number, dates, employee, remarks, line items and the documents it settles. Only
 * NumerDokumentu has logic; it turns the stored number into a printed heading.
 */
using System;
using System.Collections.Generic;

namespace TeldaNix.Wydruki.Model.Kasa
{
    public class Dokument
    {
        private string _numerDokumentu;
        public Firma Firma { get; set; }
        public Kontrahent Kontrahent { get; set; }

        public class Pozycja
        {
            public int Lp { get; set; }
            public string Waluta { get; set; }
            public string Rodzaj { get; set; }
            public decimal Wartosc { get; set; }
            public string Opis { get; set; }
        }

        public class DokumentRozliczany
        {
            public string Numer { get; set; }
            /// <summary>
            /// The net value may be absent (null), while the gross value always holds a number and
            /// defaults to 0.
            /// </summary>
            public decimal? WartoscN { get; set; }
            public decimal WartoscB { get; set; }
            public DateTime Data { get; set; }
        }

        public string NumerRaportu { get; set; }

        public string NumerDokumentu
        {
            get
            {
                // The getter reads the backing field without a null check, so NumerDokumentu must
                // be set before it is read. A stored "KP/1" reads as "Dowód wpłaty KP/1" and
                // "KW/1" as "Dowód wypłaty KW/1". Any other value is returned unchanged, and the
                // prefix match is case-sensitive.
                if (_numerDokumentu.StartsWith("KP"))
                    return "Dowód wpłaty " + _numerDokumentu;
                else if (_numerDokumentu.StartsWith("KW"))
                    return "Dowód wypłaty " + _numerDokumentu;
                else
                    return _numerDokumentu;
            }
            // The setter keeps the raw number, and the prefix is added only on read, so setting a
            // value and reading it back can give different text.
            set => _numerDokumentu = value;
        }

        public DateTime DataUtworzenia { get; set; }
        public DateTime? DataAnulowania { get; set; }
        public string Pracownik { get; set; }

        public string Uwagi { get; set; }

        public List<Pozycja> Pozycje { get; set; }

        public List<DokumentRozliczany> Dokumenty { get; set; }
    }
}
