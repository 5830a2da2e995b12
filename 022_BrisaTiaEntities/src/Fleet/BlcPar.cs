/*
 * Describes one parameter row: an optional id, a name, a nesting level, group ids, a TypParametru
 * kind and an untyped value. Only Wartosc and IsUpdatingValue call OnPropertyChanged. The other
 * auto-properties change without notice.
 */
using System;
namespace BrisaTia.Entities.Fleet
{
    public class BlcPar : BaseEntity
    {
        public BlcPar()
        {
        }

        public Nullable<long> Par { get; set; }

        public string Nazwa { get; set; }

        public int Level { get; set; }

        public string IdGrupy { get; set; }

        public bool IsHeaderParam { get; set; }

        public string IdGrupyNadrzednej { get; set; }

        public TypParametru Typ { get; set; }

        public bool MozliwaEdycja { get; set; }

        /// <summary>
        /// Wartosc is an object, so any value fits. Nothing here checks that it matches Typ, so
        /// readers must cast according to Typ themselves.
        /// </summary>
        private object wartosc;
        public object Wartosc
        {
            get
            {
                return wartosc;
            }
            set
            {
                wartosc = value;
                OnPropertyChanged("Wartosc");
            }
        }

        private bool isUpdatingValue;
        public bool IsUpdatingValue
        {
            get
            {
                return isUpdatingValue;
            }
            set
            {
                isUpdatingValue = value;
                OnPropertyChanged("IsUpdatingValue");
            }
        }
    }
}
