/*
 * Static helpers that turn database values into EDI++ field text: dates, four-decimal numbers,
 * quoted strings, document type codes and VAT rate symbols. Values passed as object are parsed
 * from their text in the current culture, while output always uses the fixed culture below.
 */
using System;
using System.Globalization;

namespace plugin_ksiegowosc.Logic.Rachmistrz
{
    class Epp
    {
        /// <summary>
        /// The en-US culture makes the decimal separator a point, so 12.5 is written as "12.5000"
        /// whatever the system's regional settings.
        /// </summary>
        internal static CultureInfo ci = CultureInfo.CreateSpecificCulture("en-US");

        public static string Date(object date)
        {
            // Database nulls become an empty field; other values are parsed from their text in the
            // current culture and written as fourteen digits, year first.
            if (date == DBNull.Value) { return ""; }
            return DateTime.Parse(date.ToString()).ToString("yyyyMMddHHmmss");
        }

        /// <summary>
        /// Rounds to four decimals; with abs set, -3.14159 becomes "3.1416".
        /// </summary>
        public static string Numeric(decimal num, bool abs = false)
        {
            if (abs)
            {
                return string.Format(ci, "{0:0.0000}", Math.Abs(num));
            }
            else
            {
                return string.Format(ci, "{0:0.0000}", num);
            }
        }

        public static string NumericVAT(decimal num)
        {
            // Rounds to a whole number, so 23.00 becomes "23".
            return string.Format(ci, "{0:0}", num);
        }

        public static string Numeric(object num, bool abs = false)
        {
            // Parses the value's text in the current culture; a null value makes ToString throw.
            return Numeric(decimal.Parse(num.ToString()), abs);
        }

        public static string ToStr(object obj, bool addQuote)
        {
            if (obj == null)
                return string.Empty;
            // Empty text is returned without quotes, so a blank value leaves the field empty
            // instead of writing "".
            if (addQuote && !string.IsNullOrEmpty(obj.ToString()))
                return "\"" + obj.ToString() + "\"";
            else
                return obj.ToString();
        }

        public static string ToStr(string str, int length)
        {
            if (str == null)
                return string.Empty;

            // Unlike the overload above, this one quotes an empty string after cutting it to
            // length.
            return "\"" + Trim2Len(str, length) + "\"";
        }

        public static string Trim2Len(string str, int len)
        {
            if (str.Length >= len)
            {
                return str.Substring(0, len);
            }

            return str;
        }

        public static decimal ToDec(object obj)
        {
            decimal val;
            // Text that does not parse, such as "abc", gives 0.
            if (decimal.TryParse(obj.ToString(), out val))
                return val;

            return decimal.Zero;
        }

        /// <summary>
        /// The replacements run in order, each on the result of the one before, so earlier rules
        /// shape what later ones see: "KFV" already becomes "KFS" through the "FV" rule, and "KVZ"
        /// becomes "KFZ". Codes that match nothing come back unchanged, and "TF" is removed
        /// wherever it occurs.
        /// </summary>
        public static string MapRacTypeToEpp(string p_dok)
        {
            p_dok = p_dok.Replace("FVP", "FS");
            p_dok = p_dok.Replace("FVZ", "FZ");
            p_dok = p_dok.Replace("FV", "FS");
            p_dok = p_dok.Replace("FZ", "FZ");
            p_dok = p_dok.Replace("KPF", "KFS");
            p_dok = p_dok.Replace("KFV", "KFS");
            p_dok = p_dok.Replace("KFZ", "KFZ");
            p_dok = p_dok.Replace("KVZ", "KFZ");
            p_dok = p_dok.Replace("PF", "PA");
            p_dok = p_dok.Replace("PZ", "PZ");
            p_dok = p_dok.Replace("PW", "PW");               // dodalem PW taki sam jak PWK
            p_dok = p_dok.Replace("PWK", "PW");
            p_dok = p_dok.Replace("MM+", "MMW");
            p_dok = p_dok.Replace("MM-", "MMW");
            p_dok = p_dok.Replace("WZ", "WZ");
            p_dok = p_dok.Replace("WZK", "WZ");
            p_dok = p_dok.Replace("RW", "RW");
            p_dok = p_dok.Replace("RWK", "RW");
            p_dok = p_dok.Replace("TF", "");  // TF w RW na samochod wyrzucilo to wyjatek poniewaz nie jest znany rodzaj RW... jedynka bylo przy podmianie wartosc "RW"
            return p_dok;
        }

        public static string VATTranslator(string vatnazwa)
        {
            // After lowercasing, the first matching test wins, so the order decides the result:
            // "eksport ue 0%" gives "ue" because that test comes before the check for "0". Text
            // matching nothing is returned lowercased.
            vatnazwa = vatnazwa.ToLower();

            if (vatnazwa.Contains("23"))
                return "23";
            else if (vatnazwa.Contains("22"))
                return "22";
            else if (vatnazwa.Contains("8"))
                return "8";
            else if (vatnazwa.Contains("7"))
                return "7";
            else if (vatnazwa.Contains("5"))
                return "5";
            else if (vatnazwa.Contains("3"))
                return "3";
            else if (vatnazwa.Contains("zwolniony"))
                return "zw";
            else if (vatnazwa.Contains("nie podlega"))
                return "npo";
            else if (vatnazwa.Contains("niepodlega"))
                return "npo";
            else if (vatnazwa.Contains("rozlicza nabywca"))
                return "oo";
            else if (vatnazwa.Contains("odwrotne"))
                return "oo";
            else if (vatnazwa.Contains("wdt"))
                return "ue";
            else if (vatnazwa.Contains("eksport ue"))
                return "ue";
            else if (vatnazwa.Contains("zw"))
                return "zw";
            else if (vatnazwa.Contains("np"))
                return "npo";
            else if (vatnazwa.Contains("ue"))
                return "ue";
            else if (vatnazwa.Contains("0"))
                return "0";
            else
                return vatnazwa;
        }
    }
}
