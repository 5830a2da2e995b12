/*
 * Pairs SpoPlKod with SpoPlKodNaz. Both start null, and each setter assigns first and then calls
 * OnPropertyChanged with its own name, even when the value is unchanged.
 */
using System;

namespace BrisaTia.Entities.Orders
{
    public class ERPSpoPlKod : BaseEntity
    {
        private String spoPlKod;
        private String spoPlKodNaz;

        public ERPSpoPlKod()
        {
        }

        public string SpoPlKod
        {
            get
            {
                return spoPlKod;
            }
            set
            {
                spoPlKod = value;
                OnPropertyChanged("SpoPlKod");
            }
        }

        public string SpoPlKodNaz
        {
            get
            {
                return spoPlKodNaz;
            }
            set
            {
                spoPlKodNaz = value;
                OnPropertyChanged("SpoPlKodNaz");
            }
        }
    }
}
