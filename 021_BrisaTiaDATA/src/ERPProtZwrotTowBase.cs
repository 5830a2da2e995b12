/*
 * Holds one line of a goods return record. Only `ZwracanaIlosc` and `PrzyczynaZwrotu` raise
 * `PropertyChanged` when set; the other properties store their value silently, so bindings to them
 * will not refresh.
 */
using System;
using System.ComponentModel;

namespace BrisaTia.DATA
{
    public class ERPProtZwrotTowBase : INotifyPropertyChanged
    {
        private int lp = 0;
        public Int32 Lp
        {
            get { return lp; }
            set { lp = value; }
        }

        private string numer;
        public string Numer
        {
            get { return numer; }
            set { numer = value; }
        }
                
        private string rodDKod;
        public string RodDKod
        {
            get { return rodDKod; }
            set { rodDKod = value; }
        }

        private string indeks;
        public string Indeks
        {
            get { return indeks; }
            set { indeks = value; }
        }

        private string nrZam;
        public string NrZam
        {
            get { return nrZam; }
            set { nrZam = value; }
        }

        /// <summary>
        /// Starts as an empty string rather than null, and is stored as text rather than a number.
        /// </summary>
        string zwracanaIlosc = string.Empty;
        public string ZwracanaIlosc
        {
            get { return zwracanaIlosc; }
            set
            {
                zwracanaIlosc = value;
                NotifyPropertyChanged("ZwracanaIlosc");
            }
        }

        string przyczynaZwrotu = string.Empty;
        public string PrzyczynaZwrotu
        {
            get { return przyczynaZwrotu; }
            set
            {
                przyczynaZwrotu = value;
                NotifyPropertyChanged("PrzyczynaZwrotu");
            }
        }

        /// <summary>
        /// No handlers are attached here; the two notifying setters fire it with their own property
        /// name.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChanged(String propertyName)
        {
            // When nothing is subscribed the event is null, and this check makes the call do
            // nothing.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
