/*
 * Pairs RodTrKod with RodTrKodNaz as two strings that start null. Each setter stores the value and
 * then calls OnPropertyChanged with its own property name, with no equality check.
 */
using System;

namespace BrisaTia.Entities.Orders
{
    public class ERPRodTrKod : BaseEntity
    {
        private String rodTrKod;
        private String rodTrKodNaz;

        public ERPRodTrKod()
        {
        }

        public string RodTrKod
        {
            get
            {
                return rodTrKod;
            }
            set
            {
                rodTrKod = value;
                OnPropertyChanged("RodTrKod");
            }
        }

        public string RodTrKodNaz
        {
            get
            {
                return rodTrKodNaz;
            }
            set
            {
                rodTrKodNaz = value;
                OnPropertyChanged("RodTrKodNaz");
            }
        }
    }
}
