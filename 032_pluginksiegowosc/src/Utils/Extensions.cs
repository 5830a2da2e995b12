/*
 * Collects helpers shared by the exports. They cover Clarion day-number date conversion,
 * contractor deduplication, string and decimal parsing and formatting, VAT gross and net
 * arithmetic, a dialog layout helper, and XML escaping.
 */
using DevExpress.XtraEditors;
using plugin_ksiegowosc.DTO;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using TeldaNix;

namespace plugin_ksiegowosc.Utils
{
    public static class Extensions
    {
        /// <summary>
        /// This is day 0 of the Clarion date scale, so 1801-01-01 is day 4.
        /// </summary>
        private static readonly DateTime _clarion = new DateTime(1800, 12, 28);

        public static int ToClarionDateFormat(this DateTime? date)
        {
            // A null date maps to 0, the same number as the epoch itself.
            if (!date.HasValue)
                return 0;

            return (date.Value - _clarion).Days;
        }

        public static int ToClarionDateFormat(this DateTime date)
        {
            return ((DateTime?)date).ToClarionDateFormat();
        }

        public static DateTime ClarionToDateTime(this int clarionDate)
        {
            return _clarion.AddDays(clarionDate);
        }

        public static DateTime? ClarionToDateTime(this int? clarionDate)
        {
            return clarionDate?.ClarionToDateTime();
        }

        /// <summary>
        /// Z nagłówków o unikalnym kontrahencie tworzy listę kontrahentów
        /// </summary>
        public static List<Kth> Kontrahenci(this List<RacN> lista)
        {
            // Groups contractors by the KTH key and keeps the first of each group, in order of
            // first appearance, so duplicates across headers collapse to one.
            return lista
                .Select(r => r.Kontrahent)
                .GroupBy(k => new { k.KTH })
                .Select(kthGrup => kthGrup.FirstOrDefault())
                .ToList();
        }

        public static decimal ToDec(this string str)
        {
            // Blank input yields 0; anything else is parsed with the current culture and throws if
            // it is not a number.
            if (string.IsNullOrWhiteSpace(str))
                return 0m;
            return decimal.Parse(str);
        }

        public static string ToStr(this DateTime data, string format = "yyyy'-'MM'-'dd")
        {
            return data.ToString(format);
        }

        private static NumberFormatInfo _formatInfo;

        static Extensions()
        {
            _formatInfo = new NumberFormatInfo();
            _formatInfo.NumberDecimalSeparator = ".";
        }
        public static string ToStr(this decimal value, string decimalSeparator = ".")
        {
            // The separator is set on the shared format object on every call, so 1234.5 with ","
            // gives 1234,5, and the next call sets it again.
            _formatInfo.NumberDecimalSeparator = decimalSeparator;
            return value.ToString(_formatInfo);
        }

        public static decimal Brutto(this decimal kwota, decimal vatproc, int precyzja = 2)
        {
            // Rates are percentages: 100 at 23 gives 100 × 1.23 = 123.00. Netto reverses this, 123
            // / 1.23 = 100.00. Midpoints round away from zero.
            return Math.Round(kwota * (vatproc / 100 + 1), precyzja, MidpointRounding.AwayFromZero);
        }

        public static decimal Netto(this decimal kwota, decimal vatproc, int precyzja = 2)
        {
            return Math.Round(kwota / (vatproc / 100 + 1), precyzja, MidpointRounding.AwayFromZero);
        }

        public static decimal Zaokraglenie(this decimal kwota, int precyzja = 2)
        {
            return Math.Round(kwota, precyzja, MidpointRounding.AwayFromZero);
        }

        public static void AddNewBox(this frmRAPParametry frm, GroupControl groupBox)
        {
            frm.Controls["pnlMain"].Controls.Add(groupBox);
            // Child index 0 puts the new box at the front of the panel's z-order.
            frm.Controls["pnlMain"].Controls.SetChildIndex(groupBox, 0);
        }

        public static string ToEppBool(this bool val)
        {
            return val ? "True" : "False";
        }

        public static string Escape(this string badString)
        {
            // Ampersands are replaced first so that the & in the entities added afterwards is not
            // escaped again; for example, a<b becomes a&lt;b.
            return badString
                .Replace("&", "&amp;")
                .Replace("\"", "&quot;")
                .Replace("'", "&apos;")
                .Replace(">", "&gt;")
                .Replace("<", "&lt;");
        }
    }
}
