/*
 * Pairs RodDKod with RodDKodNaz. Each setter calls OnPropertyChanged with its own name on every
 * assignment, even an unchanged one.
 */
using System;

namespace BrisaTia.Entities.Orders
{
    public class ERPRodDKod : BaseEntity
    {
        /// <summary>
        /// Both fields stay null until set, because the constructor does nothing.
        /// </summary>
        private String rodDKod;
        private String rodDKodNaz;

        public ERPRodDKod()
        {
        }

        public string RodDKod
        {
            get
            {
                return rodDKod;
            }
            set
            {
                rodDKod = value;
                OnPropertyChanged("RodDKod");
            }
        }

        public string RodDKodNaz
        {
            get
            {
                return rodDKodNaz;
            }
            set
            {
                rodDKodNaz = value;
                OnPropertyChanged("RodDKodNaz");
            }
        }
    }
}
