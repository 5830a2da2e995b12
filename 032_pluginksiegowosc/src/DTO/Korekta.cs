/*
 * Carries the number and date of the invoice that a correction refers to, keyed by RACN.
 */
using System;

namespace plugin_ksiegowosc.DTO
{
    public class Korekta
    {
        public decimal RACN { get; set; }
        public string NumerRachunkuKorygowanego { get; set; }
        public DateTime DataRachunkuKorygowanego { get; set; }
        public string NumerRachunkuKorygowanegoOryginalny { get; set; }

        /// <summary>
        /// Lets callers write if (korekta) as a plain null check.
        /// </summary>
        public static implicit operator bool(Korekta korekta) => korekta != null;
    }
}
