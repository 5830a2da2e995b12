/*
 * Holds one row of Rzw and Wrs values as private fields behind properties. RzwNrFv is the only
 * setter that calls OnPropertyChanged from BaseEntity.
 */
using System;

namespace BrisaTia.Entities.Fleet
{
    public class FleetRzw : BaseEntity
    {
        public FleetRzw()
        {
        }

        /// <summary>
        /// RzwRzw is a 32-bit integer and defaults to 0 when never set.
        /// </summary>
        private Int32 rzwRzw;
        public Int32 RzwRzw
        {
            get { return rzwRzw; }
            set
            {
                rzwRzw = value;
            }
        }

        private String rzwNr;
        public String RzwNr
        {
            get { return rzwNr; }
            set
            {
                rzwNr = value;
            }
        }

        /// <summary>
        /// Every assignment notifies, even one that repeats the current value, so handlers may run
        /// more than once.
        /// </summary>
        private String rzwNrFv;
        public String RzwNrFv
        {
            get { return rzwNrFv; }
            set
            {
                rzwNrFv = value;
                OnPropertyChanged("RzwNrFv");
            }
        }

        private String rzwRoz;
        public String RzwRoz
        {
            get { return rzwRoz; }
            set
            {
                rzwRoz = value;
            }
        }

        /// <summary>
        /// RzwRozBool is stored apart from RzwRoz. Setting either leaves the other unchanged, so
        /// the caller must keep them in step.
        /// </summary>
        private Boolean rzwRozBool;
        public Boolean RzwRozBool
        {
            get { return rzwRozBool; }
            set
            {
                rzwRozBool = value;
            }
        }

        /// <summary>
        /// WrsWrs, WrsNazwa and WrsIndeks are plain strings kept as given, with no notification.
        /// </summary>
        private String wrsWrs;
        public String WrsWrs
        {
            get { return wrsWrs; }
            set
            {
                wrsWrs = value;
            }
        }

        private String wrsNazwa;
        public String WrsNazwa
        {
            get { return wrsNazwa; }
            set
            {
                wrsNazwa = value;
            }
        }

        private String wrsIndeks;
        public String WrsIndeks
        {
            get { return wrsIndeks; }
            set
            {
                wrsIndeks = value;
            }
        }

        /// <summary>
        /// RzwWartoscNetto is stored exactly as set. Nothing here rounds it or checks its sign.
        /// </summary>
        private Decimal rzwWartoscNetto;
        public Decimal RzwWartoscNetto
        {
            get { return rzwWartoscNetto; }
            set
            {
                rzwWartoscNetto = value;
            }
        }
    }
}
