/*
 * Parses a date by cutting year, month and day out of the text at the positions their letters
 * occupy in the format string; separators are not checked.
 */
using System;

namespace IXVONO.Tools
{
    public static class Parser
    {
        public static DateTime String2Date(string date, string format)
        {
            // The format is uppercased, so lowercase letters work as well. With YYYYMMDD the year
            // is characters 0 to 3, month 4 to 5 and day 6 to 7; each span runs from its letter's
            // first to last occurrence. A missing letter, short text, non-number or invalid date
            // returns DateTime.MinValue.
            format = format.ToUpper();

            try
            {
                string year = date.Substring(format.IndexOf('Y'), format.LastIndexOf('Y') - format.IndexOf('Y') + 1);
                string month = date.Substring(format.IndexOf('M'), format.LastIndexOf('M') - format.IndexOf('M') + 1);
                string day = date.Substring(format.IndexOf('D'), format.LastIndexOf('D') - format.IndexOf('D') + 1);
                
                return new DateTime(Int32.Parse(year), Int32.Parse(month), Int32.Parse(day));
            }
            catch
            {
                return DateTime.MinValue;
            }
        }
    }
}
