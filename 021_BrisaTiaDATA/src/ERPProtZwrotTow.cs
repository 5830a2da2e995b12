/*
 * Extends ERPProtZwrotTowBase with nine plain get/set properties over private fields; no setter
 * goes through SetValue and no value is derived.
 */
using System;

namespace BrisaTia.DATA
{
    public class ERPProtZwrotTow : ERPProtZwrotTowBase
    {
        /// <summary>
        /// Starts as an empty string, so TowKod reads as empty rather than null before it is set,
        /// unlike the other string fields.
        /// </summary>
        private string towKod = string.Empty;
        /// <summary>
        /// Rok and Ile are decimals that default to 0, and DatW defaults to DateTime.MinValue until
        /// it is set.
        /// </summary>
        private decimal rok;
        private string kh;
        private string kod_kre;
        private DateTime datW;
        private decimal ile;
        private string naz;
        private string magFirKod;
        private string searchIndex;

        public string SearchIndex
        {
            get { return searchIndex; }
            set { searchIndex = value; }
        }
        public decimal Rok
        {
            get { return rok; }
            set { rok = value; }
        }
        public string Kh
        {
            get { return kh; }
            set { kh = value; }
        }
        public DateTime DatW
        {
            get { return datW; }
            set { datW = value; }
        }
        public decimal Ile
        {
            get { return ile; }
            set { ile = value; }
        }
        public string Naz
        {
            get { return naz; }
            set { naz = value; }
        }
        public string MagFirKod
        {
            get { return magFirKod; }
            set { magFirKod = value; }
        }
        public string TowKod
        {
            get { return towKod; }
            set { towKod = value; }
        }
        public string Kod_kre
        {
            get { return kod_kre; }
            set { kod_kre = value; }
        }
    }
}
