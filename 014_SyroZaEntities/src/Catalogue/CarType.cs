/*
 * Holds one record of decimal codes and text values behind get/set properties over private fields,
 * plus two lists of strings. It also defines KbaKod and MotKod, which each pair a decimal Typ with
 * one string. Every setter stores its value unchanged except Marnazwa, which trims trailing
 * whitespace. Nothing validates ranges or relates fields to each other, so decimals read 0 and
 * strings and lists read null until a caller sets them.
 */
using System;
using System.Collections.Generic;

namespace SyroZa.Entities.Catalogue
{
    public class CarType
    {
        /// <summary>
        /// A new instance starts with every decimal at 0 and every string and list at null; the
        /// constructor sets nothing.
        /// </summary>
        private decimal typ;
        private string wsk;
        private decimal mar;
        private string marnazwa;
        private decimal mod;
        private string modnazwa;
        private string moddatod;
        private string moddatdo;
        private decimal modpkw;
        private decimal modnkw;
        private decimal modsort;
        private string typnazwa;
        private decimal typsort;
        private string typdatod;
        private string typdatdo;
        private decimal kwod;
        private decimal kwdo;
        private decimal kmod;
        private decimal kmdo;
        private decimal ccmfisk;
        private decimal ccmtech;
        private decimal nacisk;
        private decimal lit;
        private decimal cyl;
        private decimal drzwi;
        private decimal zbiornik;
        private decimal spannung;
        private decimal abs;
        private decimal asr;
        private decimal tonaz;
        private string nazsilnik;
        private string nazfzgart;
        private string naznaped;
        private string nazhamulce;
        private string nazhamsys;
        private string nazladerar;
        private string nazpaliwo;
        private string nazkataliz;
        private string nazprzekl;
        private string naznadwoz;
        private decimal typins;
        private List<string> kbaList;
        private List<string> motKodList;

        /// <summary>
        /// Typ accepts any decimal with no uniqueness or range check, and the class does not
        /// override Equals, so two instances with the same Typ are still different objects to
        /// collections.
        /// </summary>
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
        public string Wsk
        {
            get
            {
                return wsk;
            }
            // Stored exactly as given; unlike Marnazwa, a padded value keeps its trailing spaces.
            set
            {
                wsk = value;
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
        public string Marnazwa
        {
            get
            {
                return marnazwa;
            }
            set
            {
                // Setting "ABC  " stores and returns "ABC"; leading spaces stay. The null branch
                // is needed because calling TrimEnd on null would throw NullReferenceException, so
                // null is stored as null. An all-space value becomes an empty string, not null.
                if (value != null)
                    marnazwa = value.TrimEnd();
                else
                    marnazwa = value;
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
        public string Modnazwa
        {
            get
            {
                return modnazwa;
            }
            // Stored untrimmed, so code comparing Modnazwa with Marnazwa cannot assume the same
            // whitespace handling.
            set
            {
                modnazwa = value;
            }
        }
        public string Moddatod
        {
            get
            {
                return moddatod;
            }
            // Kept as a string, not parsed into a date; an empty or malformed value is stored as
            // given and no check is made against Moddatdo.
            set
            {
                moddatod = value;
            }
        }
        public string Moddatdo
        {
            get
            {
                return moddatdo;
            }
            set
            {
                moddatdo = value;
            }
        }

        public string Typnazwa
        {
            get
            {
                return typnazwa;
            }
            // Stored untrimmed, like every other string property except Marnazwa.
            set
            {
                typnazwa = value;
            }
        }
        public decimal Typsort
        {
            get
            {
                return typsort;
            }
            set
            {
                typsort = value;
            }
        }
        public string Typdatod
        {
            get
            {
                return typdatod;
            }
            // Same handling as Moddatod: no parsing, and nothing compares the Typdatod/Typdatdo
            // pair with each other or with the Moddatod/Moddatdo pair.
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
            // Any decimal is accepted, including 0 and negatives, and nothing relates Kwod to
            // Kwdo; a caller updating one must keep the other consistent itself.
            set
            {
                kwod = value;
            }
        }
        /// <summary>
        /// NK
        /// </summary>
        public decimal Kwdo
        {
            get
            {
                return kwdo;
            }
            set
            {
                kwdo = value;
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
            // Stored without checks, and Kmod and Kmdo are not compared with each other or with
            // Kwod and Kwdo.
            set
            {
                kmod = value;
            }
        }
        /// <summary>
        /// KK
        /// </summary>
        public decimal Kmdo
        {
            get
            {
                return kmdo;
            }
            set
            {
                kmdo = value;
            }
        }

        public decimal Ccmfisk
        {
            get
            {
                return ccmfisk;
            }
            // Ccmfisk and Ccmtech are separate values with no relation enforced between them;
            // CarTypeLight carries only Ccmtech.
            set
            {
                ccmfisk = value;
            }
        }
        public decimal Ccmtech
        {
            get
            {
                return ccmtech;
            }
            set
            {
                ccmtech = value;
            }
        }
        
        /// <summary>
        /// Nacisk pojazdu (nacisk osi)
        /// </summary>
        public decimal Nacisk
        {
            get
            {
                return nacisk;
            }
            set
            {
                nacisk = value;
            }
        }
        public decimal Lit
        {
            get
            {
                return lit;
            }
            set
            {
                lit = value;
            }
        }
        /// <summary>
        /// Liczba cylindrów pojazdu (4, 5, 6, 8...)
        /// </summary>
        public decimal Cyl
        {
            get
            {
                return cyl;
            }
            // As a decimal this accepts fractional, zero and negative values; no integer check is
            // made, so callers needing a whole count must convert.
            set
            {
                cyl = value;
            }
        }
        public decimal Tonaz
        {
            get
            {
                return tonaz;
            }
            set
            {
                tonaz = value;
            }
        }
        /// <summary>
        /// Nazwa silnika
        /// </summary>
        public string Nazsilnik
        {
            get
            {
                return nazsilnik;
            }
            // The string properties from here down are all stored exactly as given, null and empty
            // strings included, with no trimming.
            set
            {
                nazsilnik = value;
            }
        }
        /// <summary>
        /// Nazwa przeniesienia napędu
        /// </summary>
        public string Naznaped
        {
            get
            {
                return naznaped;
            }
            set
            {
                naznaped = value;
            }
        }
        /// <summary>
        /// Nazwa zasady działania układu hamulcowego
        /// </summary>
        public string Nazhamulce
        {
            get
            {
                return nazhamulce;
            }
            set
            {
                nazhamulce = value;
            }
        }
        /// <summary>
        /// Nazwa rodzaju układu hamulcowego
        /// </summary>
        public string Nazhamsys
        {
            get
            {
                return nazhamsys;
            }
            set
            {
                nazhamsys = value;
            }
        }
        /// <summary>
        /// Nazwa rodzaju paliwa
        /// </summary>
        public string Nazpaliwo
        {
            get
            {
                return nazpaliwo;
            }
            set
            {
                nazpaliwo = value;
            }
        }
        /// <summary>
        /// Nazwa rodzaju katalizatora.
        /// </summary>
        public string Nazkataliz
        {
            get
            {
                return nazkataliz;
            }
            set
            {
                nazkataliz = value;
            }
        }
        /// <summary>
        /// Nazwa typu przełożenia
        /// </summary>
        public string Nazprzekl
        {
            get
            {
                return nazprzekl;
            }
            set
            {
                nazprzekl = value;
            }
        }
        /// <summary>
        /// Nazwa rodzaju nadwozia.
        /// </summary>
        public string Naznadwoz
        {
            get
            {
                return naznadwoz;
            }
            set
            {
                naznadwoz = value;
            }
        }
        public List<string> KbaList
        {
            get
            {
                // Returns the stored list itself, not a copy, so a caller that adds or removes
                // items changes this instance; it reads null until assigned.
                return kbaList;
            }

            set
            {
                // The assigned list is kept by reference, so the caller and this instance share it
                // and later changes on either side show on both.
                kbaList = value;
            }
        }

        public List<string> MotKodList
        {
            get
            {
                // Same sharing rule as KbaList; because it is null until set, callers should check
                // for null before enumerating.
                return motKodList;
            }

            set
            {
                motKodList = value;
            }
        }
    }

    /// <summary>
    /// Pairs one Typ with one string, whereas CarType holds many strings in KbaList; nothing in
    /// this class links a KbaKod to a CarType.
    /// </summary>
    public class KbaKod
    {
        private decimal typ;
        private string kbaKodValue;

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

        public string KbaKodValue
        {
            get
            {
                return kbaKodValue;
            }
            set
            {
                kbaKodValue = value;
            }
        }
    }
    /// <summary>
    /// Same shape as KbaKod, with MotKodValue as its string; neither class trims or validates its
    /// value.
    /// </summary>
    public class MotKod
    {
        private decimal typ;
        private string motKodValue;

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

        public string MotKodValue
        {
            get
            {
                return motKodValue;
            }
            set
            {
                motKodValue = value;
            }
        }
    }
}
