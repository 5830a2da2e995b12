/*
 * Extension methods that write strings, dates, booleans, decimals and three status enums as EDI++
 * field text.
 */
using System;
using System.Globalization;
using plugin_ksiegowosc.Model.Rachmistrz.Naglowek;

namespace plugin_ksiegowosc.Logic.Rachmistrz
{
    public static class EppExtensions
    {
        /// <summary>
        /// This static switch is shared by all callers: when true, embedded double quotes are
        /// doubled, and otherwise they are replaced by an apostrophe; changing it affects every
        /// later call in the process.
        /// </summary>
        public static bool DoubleQuotes = false;
        internal static CultureInfo ci = CultureInfo.CreateSpecificCulture("en-US");
        public static string ToEpp(this string str, int length = 0)
        {
            // Blank or null input gives an empty field without quotes.
            if (string.IsNullOrWhiteSpace(str)) return string.Empty;

            if (length > 0)
            {
                str = str.Trim2Len(length);
            }

            var quote = DoubleQuotes ? "\"\"" : "'";

            // With the default setting ab"c becomes "ab'c", and with DoubleQuotes set it becomes
            // "ab""c".
            return "\"" + str.Replace("\"", quote) + "\"";
        }

        private static string Trim2Len(this string str, int len)
        {
            if (str.Length >= len)
            {
                return str.Substring(0, len);
            }

            return str;
        }

        public static string ToEpp(this EppStatusDokumentu status)
        {
            // Enum values are written as their integer value.
            return ((int)status).ToString();
        }

        public static string ToEpp(this EppSatusFiskalny status)
        {
            return ((int)status).ToString();
        }

        public static string ToEpp(this EppZaokraglenia value)
        {
            return ((int)value).ToString();
        }

        public static string ToEpp(this DateTime? date)
        {
            if(date.HasValue)
            {
                return date.Value.ToEpp();
            }

            return string.Empty;
        }

        public static string ToEpp(this DateTime date)
        {
            // The time of day is dropped and written as six zeros.
            return date.ToString("yyyyMMdd") + "000000";
        }

        public static string ToEpp(this bool value)
        {
            return value == false ? "0" : "1";
        }

        public static string ToEpp(this decimal kwota)
        {
            // Four decimals with a point, the same format as Epp.Numeric.
            return string.Format(ci, "{0:0.0000}", kwota);
        }
    }
}
