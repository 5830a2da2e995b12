using System;
using System.Linq;

namespace PririRix.Utils
{
    public static class Location
    {
        /// <summary>
        /// The country of a customer code or login name: a code of digits is a Polish one, a code
        /// that starts with letters names its country (e.g. "PL0012"); any other is Unknown.
        /// </summary>
        public static CountryEnum GetCountry(string khKod)
        {
            if (string.IsNullOrEmpty(khKod))
                return CountryEnum.Unknown;
            if (char.IsDigit(khKod[0]))
                return CountryEnum.PL;
            string prefix = new string(khKod.TakeWhile(char.IsLetter).ToArray());
            CountryEnum country;
            if (prefix.Length == 2 && Enum.TryParse(prefix, true, out country) && country != CountryEnum.Unknown)
                return country;
            return CountryEnum.Unknown;
        }

        /// <summary>
        /// Two-letter code of the country, e.g. "PL"; an empty string for Unknown.
        /// </summary>
        public static string GetCountryString(CountryEnum country)
        {
            return country == CountryEnum.Unknown ? string.Empty : country.ToString();
        }
    }
}
