using BrisaTia.Entities;
using System.ComponentModel;

namespace BrisaTia.DATA.Estimate
{
    /// <summary>
    /// Czynnosc do wyceny
    /// </summary>
    public class WycenaCzynnosc : INotifyPropertyChanged
    {
        /// <summary>
        /// Only a change of selection raises PropertyChanged; the other properties change without
        /// notice.
        /// </summary>
        private bool czyWybrany = false;

        public WycenaCzynnosc()
        {
        }

        public WycenaCzynnosc(ERPRepairTime repairTime)
        {
            // Id and Wycp start at 0; the catalogue entry's id goes to InfoId instead.
            Id = 0;
            Wycp = 0;
            Naz = repairTime.Name;
            // A catalogue entry with no time gives quantity 0.
            Ile = repairTime.Time.HasValue ? repairTime.Time.Value : 0;
            InfoId = repairTime.Id;
            CzyWykluczony = false;
            // Only the exact NodeType "OPE_F" (a fixed operation) gives OperacjaDodatkowa; any other
            // value, including null, gives CzynnoscSkladowa.
            Typ = repairTime.NodeType == "OPE_F" ? WycenaCzynnoscTyp.OperacjaDodatkowa : WycenaCzynnoscTyp.CzynnoscSkladowa;
        }

        /// <summary>
        /// Id czynnosci
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Id wyceny
        /// </summary>
        public long Wycp { get; set; }

        /// <summary>
        /// Nazwa czynnosci
        /// </summary>
        public string Naz { get; set; }

        /// <summary>
        /// Ilosc
        /// </summary>
        public double Ile { get; set; }

        /// <summary>
        /// Id z bazy MDM
        /// </summary>
        public string InfoId { get; set; }

        /// <summary>
        /// Czy wykluczony jest z wyceny?
        /// </summary>
        public bool CzyWykluczony { get; set; }

        /// <summary>
        /// Czy wybrany?
        /// </summary>
        public bool CzyWybrany { get { return czyWybrany; } set { czyWybrany = value; NotifyPropertyChanged("CzyWybrany"); } }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Typ czynnosci
        /// </summary>
        public WycenaCzynnoscTyp Typ { get; set; }

        public void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
