/*
 * Plain data shapes for a retail sales report: a header object with the period, warehouse, line
 * items and three summary lists that all share one row type.
 */
using System;
using System.Collections.Generic;
using TeldaNix.Wydruki.Model;

namespace TeldaNix.Wydruki.RaportyLista.SprzedazDetaliczna
{
    public class SprzedazDetalicznaModel
    {

        /// <summary>
        /// Defaults to a fixed title, so a report built without setting it still has one.
        /// </summary>
        public string NazwaRaportu { get; set; } = "Sprzedaż detaliczna";

        public DateTime OkresOd { get; set; }

        public DateTime OkresDo { get; set; }

        public string Magazyn { get; set; }

        /// <summary>
        /// None of the lists is initialized here, so each stays null until the caller assigns it.
        /// </summary>
        public List<SprzedazDetalicznaPozycja> Pozycje { get; set; }

        public List<SprzedazDetalicznaPodsumowaniePozycja> Wartosci { get; set; }

        public List<SprzedazDetalicznaPodsumowaniePozycja> Platnosci { get; set; }

        public List<SprzedazDetalicznaPodsumowaniePozycja> Rachunki { get; set; }
    }

    public class SprzedazDetalicznaPozycja : Pozycja
    {
        public decimal GroupId { get; set; }
        public string Typ { get; set; }
        public string Numer { get; set; }
        public string Rodzaj { get; set; }
        public DateTime DataSprzedazy { get; set; }
        public string Platnosc { get; set; }

        public decimal WartoscNaglowkaN { get; set; }
        public decimal WartoscNaglowkaV { get; set; }
        public decimal WartoscNaglowkaB { get; set; }
    }

    /// <summary>
    /// One row type serves the Wartosci, Platnosci and Rachunki summaries, with Nazwa labelling
    /// each row.
    /// </summary>
    public class SprzedazDetalicznaPodsumowaniePozycja
    {
        public string Nazwa { get; set; }
        public decimal Netto { get; set; }
        public decimal Brutto { get; set; }
        public decimal Vat { get; set; }
    }
}
