/*
 * Change-detection helpers. CRC hashes the fields both task types share, so a stored hash can be
 * compared with one recomputed from current data; times are cut to whole minutes first.
 */
using GCv3.DTO;
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace GCv3.Other
{
    public static class Helper
    {
        /// <summary>
        /// Equal when both fall in the same minute, e.g. 10:15:05 and 10:15:59 match, but 10:15:59
        /// and 10:16:00 do not.
        /// </summary>
        public static bool CompareDates(DateTime a, DateTime b)
        {
            return TruncateSeconds(a) == TruncateSeconds(b);
        }

        public static DateTime TruncateSeconds(DateTime a)
        {
            // Drops seconds and milliseconds, and the result has Kind Unspecified.
            return new DateTime(a.Year, a.Month, a.Day, a.Hour, a.Minute, 0);
        }

        public static string CRC (GTask e)
        {
            // Blank descriptions hash as empty and carriage returns are removed, so CRLF and LF
            // text give the same hash. Times use the sortable "s" format.
            return CalculateMD5Hash(e.Summary + (string.IsNullOrWhiteSpace(e.Descritpion) ? "" : e.Descritpion.Replace("\r", "")) + e.CalendarId + TruncateSeconds(e.Start).ToString("s") + TruncateSeconds(e.End).ToString("s"));
        }

        public static string CRC(STask e)
        {
            return CalculateMD5Hash(e.Numer + (string.IsNullOrWhiteSpace(e.Opis) ? "" : e.Opis.Replace("\r", "")) + e.CalendarId + TruncateSeconds(e.Poczatek).ToString("s") + TruncateSeconds(e.Koniec).ToString("s"));
        }


        public static string CalculateMD5Hash(string input)
        {
            var md5 = MD5.Create();
            var inputBytes = Encoding.ASCII.GetBytes(input);
            var hash = md5.ComputeHash(inputBytes);

            var sb = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                // Each byte becomes two uppercase hex digits, giving a 32-character string.
                sb.Append(hash[i].ToString("X2"));
            }
            return sb.ToString();
        }
    }
}
