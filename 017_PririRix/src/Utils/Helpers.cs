using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace PririRix.Utils
{
    public static class Helpers
    {
        /// <summary>
        /// Length of the customer code at the start of a login name; the rest is the card (KSK).
        /// </summary>
        private const int KhLength = 6;

        /// <summary>
        /// Reads a date of an ERP reply: yyyyMMdd, yyyyMMddHHmmss or an invariant/ISO date and time.
        /// </summary>
        public static DateTime GetDateTime(string value)
        {
            DateTime result;
            if (DateTime.TryParseExact(value, new[] { "yyyyMMdd", "yyyyMMddHHmmss" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
                return result;
            return DateTime.Parse(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Leaves only letters and digits, e.g. "AB-12 3/4" gives "AB1234".
        /// </summary>
        public static string RemoveNonAphanumerics(string value)
        {
            if (value == null)
                return null;
            return Regex.Replace(value, "[^a-zA-Z0-9]", string.Empty);
        }

        /// <summary>
        /// HMAC-SHA256 of the url with the application key, as lower-case hex.
        /// </summary>
        public static string Hash(string key, string url)
        {
            using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(key ?? string.Empty)))
            {
                byte[] hash = hmac.ComputeHash(Encoding.UTF8.GetBytes(url ?? string.Empty));
                return BitConverter.ToString(hash).Replace("-", string.Empty).ToLowerInvariant();
            }
        }

        public static string GetKhFromUsername(string username)
        {
            if (username == null || username.Length <= KhLength)
                return username;
            return username.Substring(0, KhLength);
        }

        public static string GetKskFromUsername(string username)
        {
            if (username == null || username.Length <= KhLength)
                return string.Empty;
            return username.Substring(KhLength);
        }
    }
}
