/*
 * Holds a report of work times over the OkresOd to OkresDo range, with a warehouse and worker name
 * in the header and rows tied to an order, an item and a worker.
 */
using System;
using System.Collections.Generic;

namespace TeldaNix.Wydruki.Model
{
    public class CzasyNaprawZaOkresModel
    {
        public string Nazwa { get; set; }
        public DateTime OkresOd { get; set; }
        public DateTime OkresDo { get; set; }
        public string Magazyn { get; set; }
        public string PracownikNazwa { get; set; }
        public IList<CzasyNaprawZaOkresPozycjaModel> Pozycje { get; set; }
    }
    public class CzasyNaprawZaOkresPozycjaModel
    {
        public string NumerZlecenia { get; set; }
        public DateTime ZlecenieRozpoczecie { get; set; }
        /// <summary>
        /// Nullable, so a row can hold an order that has no end time.
        /// </summary>
        public DateTime? ZlecenieZakonczenie { get; set; }
        public string TowarIndeks { get; set; }
        public string TowarNazwa { get; set; }
        public string PracownikNazwa { get; set; }
        public DateTime CzasPoczatek { get; set; }
        public DateTime CzasKoniec { get; set; }
        public int Czas { get; set; }
    }
}
