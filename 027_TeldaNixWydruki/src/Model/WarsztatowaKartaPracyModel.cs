/*
 * Collects data for a printed job card: header fields, the vehicle, a checklist, article and
 * service rows of the namespace-level Pozycja type, work rows of WarsztatowaKartaPracyPozycja and
 * grouped Atrybut entries.
 */
using System;
using System.Collections.Generic;

namespace TeldaNix.Wydruki.Model
{
    public class WarsztatowaKartaPracyModel
    {

        #region Hlavicka

        public int Id { get; set; }
        public string Numer { get; set; }
        public DateTime DataPrzyjecia { get; set; }
        public string Serwisant { get; set; }
        public string Opis { get; set; } // Nazwa
        public bool DrukujKodNaPozycjach { get; set; }

        #endregion

        #region Obsah

        public Pojazd Pojazd { get; set; }
        public List<ListaKontrolnaPozycja> ListaKontrolna { get; set; }
        public IList<Pozycja> Artykuly { get; set; }
        public IList<Pozycja> Uslugi { get; set; }
        /// <summary>
        /// Pozycje and Atrybuty start as empty lists, while ListaKontrolna, Artykuly and Uslugi
        /// stay null until assigned.
        /// </summary>
        public IList<WarsztatowaKartaPracyPozycja> Pozycje { get; set; } = new List<WarsztatowaKartaPracyPozycja>();
        public IList<Atrybut> Atrybuty { get; set; } = new List<Atrybut>();

        #endregion
    }

    public class Atrybut
    {
        public string Nazwa { get; set; }
        public string Wartosc { get; set; }
        public string Grupa { get; set; }

        public Atrybut() { }
        /// <summary>
        /// Takes grupa first, unlike the property order Nazwa, Wartosc, Grupa, so swapped arguments
        /// fill the wrong fields without any error.
        /// </summary>
        public Atrybut(string grupa, string nazwa, string wartosc)
        {
            this.Nazwa = nazwa;
            this.Wartosc = wartosc;
            this.Grupa = grupa;
        }
    }
    public class WarsztatowaKartaPracyPozycja
    {
        public int Id { get; set; }
        public string Nazwa { get; set; }
        public string PrcKod { get; set; }
        /// <summary>
        /// Czas, IloscRbh and Ilosc are strings, so they are formatted before they reach this
        /// model.
        /// </summary>
        public string Czas { get; set; }
        public string Opis { get; set; }
        public bool PodPozycja { get; set; }
        public string JednostkaMiary { get; set; }
        public string IloscRbh { get; set; }
        public string Kod { get; set; }
        public string Ilosc { get; set; }
    }
}
