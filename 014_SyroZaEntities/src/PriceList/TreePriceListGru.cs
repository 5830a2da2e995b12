/*
 * Holds one node of a group tree as strings and integers on a BaseEntity subclass; each setter
 * stores its value and passes a property name to the inherited OnPropertyChanged on every
 * assignment, without comparing first.
 */
namespace SyroZa.Entities.PriceList
{
    /// <summary>
    /// Drzewo grup asortymentow do cennika
    /// </summary>
    public class TreePriceListGru : BaseEntity
    {

        #region Constructor

        public TreePriceListGru()
        {
        }

        #endregion

        string gru;
        public string Gru
        {
            get { return gru; }
            set { gru = value; OnPropertyChanged("Gru"); }
        }

        string gruGru;
        public string GruGru
        {
            get { return gruGru; }
            set { gruGru = value; OnPropertyChanged("GruGru"); }
        }

        string gruNaz;
        public string GruNaz
        {
            get { return gruNaz; }
            set { gruNaz = value; OnPropertyChanged("GruNaz"); }
        }

        /// <summary>
        /// Grunazwa shares the gruNaz field with GruNaz: setting Grunazwa = "X" makes GruNaz return
        /// "X" too, but only the name "Grunazwa" is reported, and the reverse holds for GruNaz.
        /// </summary>
        public string Grunazwa
        {
            get { return gruNaz; }
            set { gruNaz = value; OnPropertyChanged("Grunazwa"); }
        }

        string gens;
        public string Gens
        {
            get { return gens; }
            set { gens = value; OnPropertyChanged("Gens"); }
        }

        int lisc;
        public int Lisc
        {
            get { return lisc; }
            set { lisc = value; OnPropertyChanged("Lisc"); }
        }

        int poziom;
        public int Poziom
        {
            get { return poziom; }
            set { poziom = value; OnPropertyChanged("Poziom"); }
        }
    }
}
