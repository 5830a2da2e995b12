/*
 * Koszty holds a date range, filters, and lists of rows and summaries. KosztPodsumowanie carries
 * purchase, sale and margin totals, and KosztPozycja extends those totals with per-row fields. A
 * row can also be built from a dynamic data row whose columns map onto the inherited totals.
 */
using System;
using System.Collections.Generic;

namespace TeldaNix.Wydruki.Model.Zlecenia
{
    public class Koszty
    {
        public DateTime ZakresOd { get; set; }
        public DateTime ZakresDo { get; set; }
        public string Nazwa { get; set; }
        public string Magazyny { get; set; }
        public List<KosztPozycja> Pozycje { get; set; }
        public List<KosztPodsumowanie> Podsumowanie { get; set; }
        public string Status { get; set; }
        public decimal KosztRg { get; set; }
        public string RodzajZlecen { get; set; }
    }

    public class KosztPodsumowanie
    {
        public string Typ { get; set; }
        public decimal ZakupNetto { get; set; }
        public decimal ZakupBrutto { get; set; }
        public decimal SprzedazNetto { get; set; }
        public decimal SprzdazBrutto { get; set; }
        /// <summary>
        /// Margins are nullable, unlike the purchase and sale totals, so a missing margin can be
        /// told apart from zero.
        /// </summary>
        public decimal? MarzaNetto { get; set; }
        public decimal? MarzaBrutto { get; set; }
        public decimal? MarzaProc { get; set; }

    }

    public class KosztPozycja : KosztPodsumowanie
    {
        public int Lp { get; set; }
        public string Numer { get; set; }
        public DateTime Data { get; set; }
        public List<KosztPodsumowanie> Koszta { get; set; }
        public string Status { get; set; }

        public KosztPozycja() {
        }

        /// <summary>
        /// Each column is converted to the property type at runtime. A value with no implicit
        /// conversion, such as null for a decimal property, throws. Lp and Koszta are left unset.
        /// </summary>
        internal KosztPozycja(dynamic dataRow)
        {
            Numer = dataRow.NUMER;
            Data = dataRow.DATAZAM;
            Status = dataRow.STATUS;
            ZakupNetto = dataRow.WARTZN_SUM;
            ZakupBrutto = dataRow.WARTZB_SUM;
            SprzedazNetto = dataRow.WARTSN_SUM;
            SprzdazBrutto = dataRow.WARTSB_SUM;
            MarzaNetto = dataRow.MARZAN_SUM;
            MarzaBrutto = dataRow.MARZAB_SUM;
            MarzaProc = dataRow.MARZAP_SUM;

        }
    }
}
