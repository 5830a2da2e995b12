/*
 * Holds one labour item of a repair estimate, built empty or from a repair-time record. CzyWybrany
 * raises PropertyChanged so a bound view can follow the selection. Every other property is a plain
 * auto-property that raises nothing.
 */
using SyroZa.Entities.RepairTimes;
using System.ComponentModel;

namespace SyroZa.Entities.Estimate
{
    public class WycenaCzynnosc : INotifyPropertyChanged
    {
        private bool czyWybrany = false;

        public WycenaCzynnosc()
        {
        }

        /// <summary>
        /// repairTime must not be null. A missing Time becomes 0. Only the exact, case-sensitive
        /// NodeType "OPE_F" (a fixed operation) gives OperacjaDodatkowa; every other value, null included,
        /// gives CzynnoscSkladowa.
        /// </summary>
        public WycenaCzynnosc(ERPRepairTime repairTime)
        {
            // Id and Wycp are set to 0 here; callers that need other values assign them
            // afterwards.
            Id = 0;
            Wycp = 0;
            Naz = repairTime.Name;
            Ile = repairTime.Time.HasValue ? repairTime.Time.Value : 0;
            InfoId = repairTime.Id;
            CzyWykluczony = false;
            Typ = repairTime.NodeType == "OPE_F" ? WycenaCzynnoscTyp.OperacjaDodatkowa : WycenaCzynnoscTyp.CzynnoscSkladowa;
        }

        public long Id { get; set; }

        public long Wycp { get; set; }

        public string Naz { get; set; }

        public double Ile { get; set; }

        public string InfoId { get; set; }

        public bool CzyWykluczony { get; set; }

        /// <summary>
        /// Only this property notifies, and it does so on every assignment, even when the new value
        /// equals the old one.
        /// </summary>
        public bool CzyWybrany
        {
            get { return czyWybrany; }
            set
            {
                czyWybrany = value;
                NotifyPropertyChanged("CzyWybrany");
            }
        }

        public WycenaCzynnoscTyp Typ { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyPropertyChanged(string propertyName)
        {
            // With no subscriber the event field is null and nothing is raised.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }  
}
