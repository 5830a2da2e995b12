/*
 * Carries the settings for one report as a plain mutable property bag. It has no methods or
 * validation, so callers fill in whichever properties a report reads and leave the rest at their
 * defaults.
 */
using System;
using System.Collections.Generic;

namespace TeldaNix.Wydruki
{    public class RaportParametry
    {
        public string ConnectionString { get; set; }
        public string Tytul { get; set; }
        public DateTime DataOd { get; set; }
        public DateTime DataDo { get; set; }

        public TowarTyp TypTowaru { get; set; }
        /// <summary>
        /// Starts as an empty dictionary so entries can be added without a null check. Assigning
        /// null through the setter removes that guarantee.
        /// </summary>
        public Dictionary<string, object> InneZmienne { get; set; } = new Dictionary<string, object>();
        public DAL.clsMAG Magazyn { get; set; }
        public DAL.clsPRC Pracownik { get; set; }
        public decimal KthId { get; set; }
        public decimal RacId { get; set; }

        public decimal PrcId { get; set; }
        public string[] ZlecRodzaje { get; set; }
        public string ZlecRodzajeStr { get; set; }

        public DodatkoweOpcje Opcje { get; set; }
        public int Status { get; set; }
        /// <summary>
        /// Nullable, so an unset value stays distinct from zero.
        /// </summary>
        public int? Limit { get; set; }
        public string MagicString { get; set; }
        public decimal MagicDecimal { get; set; }
        public int Id { get; set; }
        public bool CenyZakupowe { get; set; }
        public string NrKontaBankowego { get; set; }
        public bool Nieoplacone { get; set; }
        public bool UkryjSzczeg { get; set; }

        public bool WyslijSMS { get; set; }

        public string MAR_TMP { get; set; }
        public string MARM_TMP { get; set; }
    }
}
