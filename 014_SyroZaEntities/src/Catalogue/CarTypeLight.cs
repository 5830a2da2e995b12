/*
 * Holds a subset of CarType's values, with the same types, behind plain get/set properties over
 * private fields. No setter trims or checks its value. The list of strings that CarType names
 * MotKodList is named MotKod here.
 */
using System.Collections.Generic;

namespace SyroZa.Entities.Catalogue
{
    public class CarTypeLight
    {
        /// <summary>
        /// Decimals start at 0 and strings and the list at null; Kwdo, Kmdo, Typsort and CarType's
        /// descriptive Naz fields have no counterpart here.
        /// </summary>
        private string typnazwa;
        private decimal mar;
        private decimal mod;
        private decimal typ;
        private decimal kwod;
        private decimal kmod;
        private string typdatod;
        private string typdatdo;
        private string wsk;
        private decimal ccmtech;
        private List<string> motKod;

        public string Wsk
        {
            get { return wsk; }
            set { wsk = value; }
        }
        public string Typnazwa
        {
            get
            {
                return typnazwa;
            }
            // Stored untrimmed; CarType also leaves Typnazwa untrimmed, and only CarType.Marnazwa
            // trims.
            set
            {
                typnazwa = value;
            }
        }
        public decimal Mar
        {
            get
            {
                return mar;
            }
            set
            {
                mar = value;
            }
        }
        public decimal Mod
        {
            get
            {
                return mod;
            }
            set
            {
                mod = value;
            }
        }
        public string Typdatod
        {
            get
            {
                return typdatod;
            }
            set
            {
                typdatod = value;
            }
        }
        public string Typdatdo
        {
            get
            {
                return typdatdo;
            }
            set
            {
                typdatdo = value;
            }
        }

        /// <summary>
        /// NW
        /// </summary>
        public decimal Kwod
        {
            get
            {
                return kwod;
            }
            // Only Kwod and Kmod are carried, so a CarType reduced to this class loses Kwdo and
            // Kmdo.
            set
            {
                kwod = value;
            }
        }
        /// <summary>
        /// KM
        /// </summary>
        public decimal Kmod
        {
            get
            {
                return kmod;
            }
            set
            {
                kmod = value;
            }
        }
        public decimal Typ
        {
            get
            {
                return typ;
            }
            set
            {
                typ = value;
            }
        }

        public decimal Ccmtech
        {
            get { return ccmtech; }
            set { ccmtech = value; }
        }

        /// <summary>
        /// Although it shares its name with the MotKod class, this is a List&lt;string&gt; of plain
        /// values matching CarType.MotKodList, not a list of MotKod objects.
        /// </summary>
        public List<string> MotKod
        {
            get
            {
                // Returns the stored list by reference and null until set, so callers must check
                // for null and know that changes to the returned list change this instance.
                return motKod;
            }

            set
            {
                motKod = value;
            }
        }
    }
}
