/*
 * Storage card label data loaded by DataProvider.DajKartaPrzechowalni; BrotherLabeler formats
 * KpoId, DataPrzyjecia, Sruby and Kolpaki into template texts.
 */
using System;

namespace Labeler.DTO
{
    public class KartaPrzechowalni : ILabelCopies
    {
        public string KpoId { get; set; }
        public string Numer { get; set; }
        public DateTime DataPrzyjecia { get; set; }
        public string Kolpaki { get; set; }
        public string Sruby { get; set; }
        public string Lokalizacja { get; set; }
        public string NumerRej { get; set; }
        public string Kontrahent { get; set; }
        /// <summary>
        /// Filled from the count of KPOP rows for the card, otherwise one.
        /// </summary>
        public int NumberOfCopies { get; set; } = 1;
    }
}
