/*
 * Carries one catalogue car type as flat data: decimals, texts and two lists of strings. Each
 * property is a field behind a getter and a setter, with no change notification. Marnazwa is the
 * only setter that alters its value. MotKodString is the only computed member and builds its text
 * from MotKodList on each read.
 */
using System;

namespace BrisaTia.Entities.Catalogue
{
    public class CarTypeWpf
    {
        /// <summary>
        /// The constructor sets nothing, so decimals start at 0 and strings and both lists start
        /// null. Reading MotKodString before MotKodList is assigned therefore fails.
        /// </summary>
        public CarTypeWpf()
        {
        }

        private Decimal typ;
        public Decimal Typ
        {
            get { return typ; }
            set
            {
                typ = value;
            }
        }

        private String wsk;
        public String Wsk
        {
            get { return wsk; }
            set
            {
                wsk = value;
            }
        }

        private Decimal mar;
        public Decimal Mar
        {
            get { return mar; }
            set
            {
                mar = value;
            }
        }

        /// <summary>
        /// Only trailing whitespace is removed: "  Audi   " is stored as "  Audi".
        /// </summary>
        private String marnazwa;
        public String Marnazwa
        {
            get { return marnazwa; }
            set
            {
                // The null check is needed because calling TrimEnd on null would throw
                // NullReferenceException, so null is stored unchanged.
                if (value != null)
                {
                    marnazwa = value.TrimEnd();
                    return;
                }

                marnazwa = value;
            }
        }

        private Decimal mod;
        public Decimal Mod
        {
            get { return mod; }
            set
            {
                mod = value;
            }
        }

        /// <summary>
        /// Unlike Marnazwa, this setter and the other name setters keep trailing spaces exactly as
        /// given.
        /// </summary>
        private String modnazwa;
        public String Modnazwa
        {
            get { return modnazwa; }
            set
            {
                modnazwa = value;
            }
        }

        /// <summary>
        /// Moddatod, Moddatdo, Typdatod and Typdatdo are strings, so any text is accepted as set.
        /// Nothing here parses them or checks their order.
        /// </summary>
        private String moddatod;
        public String Moddatod
        {
            get { return moddatod; }
            set
            {
                moddatod = value;
            }
        }

        private String moddatdo;
        public String Moddatdo
        {
            get { return moddatdo; }
            set
            {
                moddatdo = value;
            }
        }

        private String typnazwa;
        public String Typnazwa
        {
            get { return typnazwa; }
            set
            {
                typnazwa = value;
            }
        }

        private Decimal typsort;
        public Decimal Typsort
        {
            get { return typsort; }
            set
            {
                typsort = value;
            }
        }

        private String typdatod;
        public String Typdatod
        {
            get { return typdatod; }
            set
            {
                typdatod = value;
            }
        }

        private String typdatdo;
        public String Typdatdo
        {
            get { return typdatdo; }
            set
            {
                typdatdo = value;
            }
        }

        /// <summary>
        /// Kwod, Kwdo, Kmod, Kmdo, Ccmfisk, Ccmtech, Lit, Cyl and Tonaz are decimals kept exactly
        /// as set. No range or sign is enforced.
        /// </summary>
        private Decimal kwod;
        public Decimal Kwod
        {
            get { return kwod; }
            set
            {
                kwod = value;
            }
        }

        private Decimal kwdo;
        public Decimal Kwdo
        {
            get { return kwdo; }
            set
            {
                kwdo = value;
            }
        }

        private Decimal kmod;
        public Decimal Kmod
        {
            get { return kmod; }
            set
            {
                kmod = value;
            }
        }

        private Decimal kmdo;
        public Decimal Kmdo
        {
            get { return kmdo; }
            set
            {
                kmdo = value;
            }
        }

        private Decimal ccmfisk;
        public Decimal Ccmfisk
        {
            get { return ccmfisk; }
            set
            {
                ccmfisk = value;
            }
        }

        private Decimal ccmtech;
        public Decimal Ccmtech
        {
            get { return ccmtech; }
            set
            {
                ccmtech = value;
            }
        }

        private Decimal lit;
        public Decimal Lit
        {
            get { return lit; }
            set
            {
                lit = value;
            }
        }

        private Decimal cyl;
        public Decimal Cyl
        {
            get { return cyl; }
            set
            {
                cyl = value;
            }
        }

        private Decimal tonaz;
        public Decimal Tonaz
        {
            get { return tonaz; }
            set
            {
                tonaz = value;
            }
        }

        /// <summary>
        /// Nazsilnik through Naznadwoz are stored as given, with no trimming or null handling.
        /// </summary>
        private String nazsilnik;
        public String Nazsilnik
        {
            get { return nazsilnik; }
            set
            {
                nazsilnik = value;
            }
        }

        private String naznaped;
        public String Naznaped
        {
            get { return naznaped; }
            set
            {
                naznaped = value;
            }
        }

        private String nazhamulce;
        public String Nazhamulce
        {
            get { return nazhamulce; }
            set
            {
                nazhamulce = value;
            }
        }

        private String nazhamsys;
        public String Nazhamsys
        {
            get { return nazhamsys; }
            set
            {
                nazhamsys = value;
            }
        }

        private String nazpaliwo;
        public String Nazpaliwo
        {
            get { return nazpaliwo; }
            set
            {
                nazpaliwo = value;
            }
        }

        private String nazkataliz;
        public String Nazkataliz
        {
            get { return nazkataliz; }
            set
            {
                nazkataliz = value;
            }
        }

        private String nazprzekl;
        public String Nazprzekl
        {
            get { return nazprzekl; }
            set
            {
                nazprzekl = value;
            }
        }

        private String naznadwoz;
        public String Naznadwoz
        {
            get { return naznadwoz; }
            set
            {
                naznadwoz = value;
            }
        }

        /// <summary>
        /// The setter stores the caller's list reference, not a copy. Later changes to that list
        /// therefore show through KbaList.
        /// </summary>
        private System.Collections.Generic.List<String> kbaList;
        public System.Collections.Generic.List<String> KbaList
        {
            get { return kbaList; }
            set
            {
                kbaList = value;
            }
        }

        /// <summary>
        /// As with KbaList, the list reference is kept, so adding to the caller's list changes what
        /// MotKodString returns on the next read.
        /// </summary>
        private System.Collections.Generic.List<String> motKodList;
        public System.Collections.Generic.List<String> MotKodList
        {
            get { return motKodList; }
            set
            {
                motKodList = value;
            }
        }

        /// <summary>
        /// Rebuilt on every read. ["AB1", "CD2"] gives "AB1 CD2", and an empty list gives an empty
        /// string. A null entry joins as empty text, so ["A", null, "B"] gives "A  B". A null
        /// MotKodList makes String.Join throw ArgumentNullException.
        /// </summary>
        public String MotKodString
        {
            get
            {
                return String.Join(" ", MotKodList);
            }
        }
    }
}
