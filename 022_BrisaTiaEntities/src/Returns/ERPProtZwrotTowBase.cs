/*
 * Bindable base for return lines. Lp, Numer, RodDKod, Indeks, NrZam, ZwracanaIlosc and
 * PrzyczynaZwrotu each raise PropertyChanged under their own name when set.
 */
namespace BrisaTia.Entities.Returns
{
    public class ERPProtZwrotTowBase : BaseEntity
    {
        private int lp;
        private string numer;
        private string rodDKod;
        private string indeks;
        private string nrZam;
        /// <summary>
        /// ZwracanaIlosc and PrzyczynaZwrotu start as empty strings, so bound inputs begin blank
        /// rather than null. ZwracanaIlosc is text, and nothing here checks that it is a number or
        /// within a range.
        /// </summary>
        private string zwracanaIlosc = string.Empty;
        private string przyczynaZwrotu = string.Empty;

        public int Lp 
        {
            get { return lp; }
            set { lp = value; OnPropertyChanged("Lp"); }
        }
        public string Numer
        {
            get { return numer; }
            set { numer = value; OnPropertyChanged("Numer"); }
        }
        public string RodDKod
        {
            get { return rodDKod; }
            set { rodDKod = value; OnPropertyChanged("RodDKod"); }
        }
        public string Indeks
        {
            get { return indeks; }
            set { indeks = value; OnPropertyChanged("Indeks"); }
        }
        public string NrZam
        {
            get { return nrZam; }
            set { nrZam = value; OnPropertyChanged("NrZam"); }
        }
        public string ZwracanaIlosc
        {
            get { return zwracanaIlosc; }
            set { zwracanaIlosc = value; OnPropertyChanged("ZwracanaIlosc"); }
        }
        public string PrzyczynaZwrotu
        {
            get { return przyczynaZwrotu; }
            set { przyczynaZwrotu = value; OnPropertyChanged("PrzyczynaZwrotu"); }
        }

    }
}
