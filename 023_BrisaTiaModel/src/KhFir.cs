/*
 * Pairs a FirKod code with a FirNaz name. Both setters report each assignment through
 * OnPropertyChanged from BaseEntity, passing the property name as a literal that has to be kept in
 * step if a property is renamed.
 */
using BrisaTia.Contracts.Model;
using BrisaTia.Entities;

namespace BrisaTia.Model
{
    public class KhFir : BaseEntity, IKhFir
    {
        private string firKod;

        public string FirKod
        {
            get
            {
                return firKod;
            }

            set
            {
                firKod = value;
                OnPropertyChanged("FirKod");
            }
        }

        private string firNaz;

        public string FirNaz
        {
            get
            {
                return firNaz;
            }

            set
            {
                firNaz = value;
                OnPropertyChanged("FirNaz");
            }
        }
    }
}
