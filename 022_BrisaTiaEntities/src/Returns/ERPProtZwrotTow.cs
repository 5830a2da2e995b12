/*
 * Extends ERPProtZwrotTowBase with further bindable members, including Rok, Kh, DatW, Ile, Naz,
 * MagFirKod, TowKod, Kod_kre and SearchIndex. Each setter raises PropertyChanged under its own
 * property name.
 */
using System;

namespace BrisaTia.Entities.Returns
{
    public class ERPProtZwrotTow : ERPProtZwrotTowBase
    {
        /// <summary>
        /// Rok and Ile are decimals, while the base class keeps ZwracanaIlosc as a string.
        /// </summary>
        private decimal rok;
        private string kh;
        private string kod_kre;
        private DateTime datW;
        private decimal ile;
        private string naz;
        private string magFirKod;
        private string searchIndex;
        /// <summary>
        /// Only towKod starts as an empty string. The other string fields start null, and DatW
        /// starts at DateTime.MinValue until it is set.
        /// </summary>
        private string towKod = string.Empty;

        public decimal Rok
        {
            get { return rok; }
            set { rok = value; OnPropertyChanged("Rok"); }
        }
        public string Kh
        {
            get { return kh; }
            set { kh = value; OnPropertyChanged("Kh"); }
        }
        public DateTime DatW
        {
            get { return datW; }
            set { datW = value; OnPropertyChanged("DatW"); }
        }
        public decimal Ile
        {
            get { return ile; }
            set { ile = value; OnPropertyChanged("Ile"); }
        }
        public string Naz
        {
            get { return naz; }
            set { naz = value; OnPropertyChanged("Naz"); }
        }
        public string MagFirKod
        {
            get { return magFirKod; }
            set { magFirKod = value; OnPropertyChanged("MagFirKod"); }
        }
        public string TowKod
        {
            get { return towKod; }
            set { towKod = value; OnPropertyChanged("TowKod"); }
        }
        public string Kod_kre
        {
            get { return kod_kre; }
            set { kod_kre = value; OnPropertyChanged("Kod_kre"); }
        }
        public string SearchIndex
        {
            get { return searchIndex; }
            set { searchIndex = value; OnPropertyChanged("SearchIndex"); }
        }

    }
}
