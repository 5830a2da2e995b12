/*
 * Gathers what a printed order card needs: header data such as number, dates and remarks, the
 * parties, the vehicle, the item rows, a checklist, grouped attributes and a Wartosci block of
 * totals. Wartosci derives its display text from its own amounts, while PozycjaZlecenia,
 * ListaKontrolnaPozycja and Atrybut supply the rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace TeldaNix.Wydruki.Model
{
    public class KartaZleceniaModel
    {
        #region Hlavicka

        public int Id { get; set; }
        public string Numer { get; set; }
        public DateTime DataUtworzenia { get; set; }
        public DateTime DataWydruku { get; set; }
        public DateTime? DataOdbioru { get; set; }
        public string ISO { get; set; }

        public string Opis { get; set; } // Nazwa
        public string AutoZast { get; set; } // Nazwa

        public string Uwagi { get; set; }
        public string UwagiPod { get; set; }
        public Image Logo { get; set; }

        public decimal? WartoscSzacowana { get; set; }
        public bool DrukujTelefonZlecDawcy { get; set; }
        /// <summary>
        /// Read-only and fixed at true, unlike DrukujTelefonZlecDawcy, which the caller sets.
        /// </summary>
        public bool DrukujTelefonZlecBiorcy { get { return true; } }


        #endregion

        #region Obsah

        public Firma Zleceniobiorca { get; set; }
        public Kontrahent Zleceniodawca { get; set; }
        public Firma Firma { get; set; }
        /// <summary>
        /// Created with the card, so Netto, Brutto and the rest can be filled without a null check;
        /// Pozycje and ListaKontrolna, by contrast, stay null until assigned.
        /// </summary>
        public Wartosci Wartosci { get; set; } = new Wartosci();

        public Pojazd Pojazd { get; set; }
        public IList<PozycjaZlecenia> Pozycje { get; set; }
        public List<ListaKontrolnaPozycja> ListaKontrolna { get; set; }
        public IList<Atrybut> Atrybuty { get; set; } = new List<Atrybut>();
        #endregion
    }

    public class Wartosci
    {
        #region Vars

        private string _walKod;

        #endregion

        public decimal Netto { get; set; }
        public decimal Brutto { get; set; }
        public decimal NettoBezRabatu { get; set; }
        public decimal BruttoBezRabatu { get; set; }
        public decimal Uslugi { get; set; }
        public decimal Towary { get; set; }

        /// <summary>
        /// Empty when the pre-discount amount equals Netto; otherwise the "n" format adds group
        /// separators and two decimals in the current culture, e.g. NettoBezRabatu 1234.5 gives
        /// "(bez rabatu 1,234.50)" under en-US.
        /// </summary>
        public string NettoBezRabatuTekst { get { return NettoBezRabatu == Netto ? "" : string.Format("(bez rabatu {0:n})", NettoBezRabatu); } }
        public string BruttoBezRabatuTekst { get { return BruttoBezRabatu == Brutto ? "" : string.Format("(bez rabatu {0:n})", BruttoBezRabatu); } }

        /// <summary>
        /// The setter stores the trimmed code with one leading space, so " EUR " becomes " EUR"; a
        /// null value makes Trim throw, and the getter returns null until the first set.
        /// </summary>
        public string WalKod { get { return _walKod; } set { _walKod = " " + value.Trim(); } }
    }
    public class PozycjaZlecenia
    {
        public int Lp { get; set; }
        public string Nazwa { get; set; }
        public decimal Ilosc { get; set; }
        public string Jm { get; set; }
        public decimal CenaNetto { get; set; }
        public decimal CenaBrutto { get; set; }
        public decimal Rabat { get; set; }
        public decimal WartoscNetto { get; set; }
        public decimal WartoscBrutto { get; set; }
        public decimal VatProc { get; set; }
        public int TowTyp { get; set; }
    }

    public class ListaKontrolnaPozycja
    {
        public string Nazwa { get; set; }
        public string Opis { get; set; }

        public ListaKontrolnaPozycja() { }
        public ListaKontrolnaPozycja(string nazwa, string opis)
        {
            Nazwa = nazwa;
            Opis = opis;
        }
    }
}
