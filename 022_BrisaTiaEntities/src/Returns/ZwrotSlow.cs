/*
 * Bindable Lp, Kod and Naz record whose setters each raise PropertyChanged. Here Lp is a decimal,
 * unlike the int Lp of ERPProtZwrotTowBase.
 */
namespace BrisaTia.Entities.Returns
{
    public class ZwrotSlow : BaseEntity
    {
        private decimal lp;
        private string kod;
        private string naz;

        public decimal Lp
        {
            get { return lp; }
            set { lp = value; OnPropertyChanged("Lp"); }
        }
        public string Kod
        {
            get { return kod; }
            set { kod = value; OnPropertyChanged("Kod"); }
        }
        public string Naz
        {
            get { return naz; }
            set { naz = value; OnPropertyChanged("Naz"); }
        }
    }
}
