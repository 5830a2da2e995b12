/*
 * Holds one commercial offer as properties on a BaseEntity subclass: identifiers, timestamps, two
 * sets of amounts, counts, currency, text fields and two float values. Every setter compares the
 * incoming value with the stored one and, only when they differ, stores it and passes the
 * property's own name to the inherited OnPropertyChanged. No property is computed from another;
 * amounts, counts and currency are each stored exactly as assigned, so keeping them consistent is
 * up to the code that fills them.
 */
using System;

namespace SyroZa.Entities
{
    /// <summary>
    /// Oferta handlowa
    /// </summary>
    public class Oferta : BaseEntity
    {
        long ofen;
        public long Ofen
        {
            get { return ofen; }
            set
            {
                // With a long field, assigning the value already held, for example 0 to a new
                // instance, skips both the store and the OnPropertyChanged call.
                if (ofen != value)
                {
                    ofen = value;
                    OnPropertyChanged("Ofen");
                }
            }
        }

        string khKod;
        public string KhKod
        {
            get { return khKod; }
            set
            {
                if (khKod != value)
                {
                    khKod = value;
                    OnPropertyChanged("KhKod");
                }
            }
        }

        DateTime utworzono;
        public DateTime Utworzono
        {
            get { return utworzono; }
            set
            {
                // Utworzono is a plain DateTime, so an instance that never sets it holds
                // DateTime.MinValue, while Modyfikowano and DataWyslania below stay null until
                // assigned.
                if (utworzono != value)
                {
                    utworzono = value;
                    OnPropertyChanged("Utworzono");
                }
            }
        }

        DateTime? modyfikowano;
        public DateTime? Modyfikowano
        {
            get { return modyfikowano; }
            set
            {
                // On nullable values != is lifted: null against null is equal and skips the
                // update, null against any value differs, so clearing a set timestamp to null does
                // report a change.
                if (modyfikowano != value)
                {
                    modyfikowano = value;
                    OnPropertyChanged("Modyfikowano");
                }
            }
        }

        DateTime? dataWyslania;
        public DateTime? DataWyslania
        {
            get { return dataWyslania; }
            set
            {
                if (dataWyslania != value)
                {
                    dataWyslania = value;
                    OnPropertyChanged("DataWyslania");
                }
            }
        }

        int? id_zam;
        public int? Id_zam
        {
            get { return id_zam; }
            set
            {
                // Id_zam, Nr_zam and Nr_zam_erp are independent: setting one never updates the
                // others, so any combination of them may be null.
                if (id_zam != value)
                {
                    id_zam = value;
                    OnPropertyChanged("Id_zam");
                }
            }
        }
        
        Decimal? wartDetalNetto;
        public Decimal? WartDetalNetto
        {
            get { return wartDetalNetto; }
            set
            {
                // Decimal equality ignores trailing zeros: with 10.0m stored, assigning 10.00m
                // compares equal, so the field keeps 10.0m and no change is reported.
                if (wartDetalNetto != value)
                {
                    wartDetalNetto = value;
                    OnPropertyChanged("WartDetalNetto");
                }
            }
        }

        Decimal? wartHurtNetto;
        public Decimal? WartHurtNetto
        {
            get { return wartHurtNetto; }
            set
            {
                if (wartHurtNetto != value)
                {
                    wartHurtNetto = value;
                    OnPropertyChanged("WartHurtNetto");
                }
            }
        }

        Decimal? wartDetalBrutto;

        public Decimal? WartDetalBrutto
        {
            get { return wartDetalBrutto; }
            set
            {
                if (wartDetalBrutto != value)
                {
                    // None of the six nullable amounts is derived from another; assigning
                    // WartDetalNetto leaves WartDetalBrutto and WartDetalVat untouched, so each
                    // must be set on its own.
                    wartDetalBrutto = value;
                    OnPropertyChanged("WartDetalBrutto");
                }
            }
        }

        Decimal? wartHurtBrutto;
        public Decimal? WartHurtBrutto
        {
            get { return wartHurtBrutto; }
            set
            {
                if (wartHurtBrutto != value)
                {
                    wartHurtBrutto = value;
                    OnPropertyChanged("WartHurtBrutto");
                }
            }
        }

        Decimal? wartDetalVat;
        public Decimal? WartDetalVat
        {
            get { return wartDetalVat; }
            set
            {
                if (wartDetalVat != value)
                {
                    wartDetalVat = value;
                    OnPropertyChanged("WartDetalVat");
                }
            }
        }

        Decimal? wartHurtVat;
        public Decimal? WartHurtVat
        {
            get { return wartHurtVat; }
            set
            {
                if (wartHurtVat != value)
                {
                    wartHurtVat = value;
                    OnPropertyChanged("WartHurtVat");
                }
            }
        }

        // Warotsci indica sa w walucie wspolnej odpowiadajacej walucie tej na jaka ma sie przeliczac UserItemGr.AdditionalCharge 

        Decimal wartDetalNettoWsp;
        /// <summary>
        /// The Wsp amounts are non-nullable decimals, so unlike the nullable set above they read 0
        /// rather than null when never assigned, and that 0 cannot be told apart from an assigned
        /// 0.
        /// </summary>
        public Decimal WartDetalNettoWsp
        {
            get { return wartDetalNettoWsp; }
            set
            {
                if (wartDetalNettoWsp != value)
                {
                    wartDetalNettoWsp = value;
                    OnPropertyChanged("WartDetalNettoWsp");
                }
            }
        }

        Decimal wartHurtNettoWsp;
        public Decimal WartHurtNettoWsp
        {
            get { return wartHurtNettoWsp; }
            set
            {
                if (wartHurtNettoWsp != value)
                {
                    wartHurtNettoWsp = value;
                    OnPropertyChanged("WartHurtNettoWsp");
                }
            }
        }

        Decimal wartDetalBruttoWsp;
        public Decimal WartDetalBruttoWsp
        {
            get { return wartDetalBruttoWsp; }
            set
            {
                if (wartDetalBruttoWsp != value)
                {
                    wartDetalBruttoWsp = value;
                    OnPropertyChanged("WartDetalBruttoWsp");
                }
            }
        }

        Decimal wartHurtBruttoWsp;
        public Decimal WartHurtBruttoWsp
        {
            get { return wartHurtBruttoWsp; }
            set
            {
                if (wartHurtBruttoWsp != value)
                {
                    wartHurtBruttoWsp = value;
                    OnPropertyChanged("WartHurtBruttoWsp");
                }
            }
        }

        Decimal wartDetalVatWsp;
        public Decimal WartDetalVatWsp
        {
            get { return wartDetalVatWsp; }
            set
            {
                if (wartDetalVatWsp != value)
                {
                    wartDetalVatWsp = value;
                    OnPropertyChanged("WartDetalVatWsp");
                }
            }
        }

        Decimal wartHurtVatWsp;
        public Decimal WartHurtVatWsp
        {
            get { return wartHurtVatWsp; }
            set
            {
                if (wartHurtVatWsp != value)
                {
                    wartHurtVatWsp = value;
                    OnPropertyChanged("WartHurtVatWsp");
                }
            }
        }
        // End

        int? pozycji;
        public int? Pozycji
        {
            get { return pozycji; }
            set
            {
                // Pozycji and Ile are nullable ints with no range check: negative values are
                // stored as given, and null is distinct from 0, so going from 0 to null reports a
                // change.
                if (pozycji != value)
                {
                    pozycji = value;
                    OnPropertyChanged("Pozycji");
                }
            }
        }

        int? ile;
        public int? Ile
        {
            get { return ile; }
            set
            {
                if (ile != value)
                {
                    ile = value;
                    OnPropertyChanged("Ile");
                }
            }
        }

        string waluta;
        public string Waluta
        {
            get { return waluta; }
            set
            {
                // Waluta is free text; nothing here checks it or ties it to the amounts above,
                // which keep their numbers when the currency string changes.
                if (waluta != value)
                {
                    waluta = value;
                    OnPropertyChanged("Waluta");
                }
            }
        }

        string userName;
        public string UserName
        {
            get { return userName; }
            set
            {
                if (userName != value)
                {
                    userName = value;
                    OnPropertyChanged("UserName");
                }
            }
        }

        /// <summary>
        /// kom starts as string.Empty rather than null, so a new instance returns "" for Kom, and
        /// assigning "" raises no change call while assigning null does.
        /// </summary>
        string kom = string.Empty;
        public string Kom
        {
            get { return kom; }
            set
            {
                if (kom != value)
                {
                    kom = value;
                    OnPropertyChanged("Kom");
                }
            }
        }

        string dla;
        public string Dla
        {
            get { return dla; }
            set
            {
                if (dla != value)
                {
                    dla = value;
                    OnPropertyChanged("Dla");
                }
            }
        }

        string nr_zam;
        public string Nr_zam
        {
            get { return nr_zam; }
            set
            {
                if (nr_zam != value)
                {
                    nr_zam = value;
                    OnPropertyChanged("Nr_zam");
                }
            }
        }

        string nr_zam_erp;
        public string Nr_zam_erp
        {
            get { return nr_zam_erp; }
            set
            {
                if (nr_zam_erp != value)
                {
                    nr_zam_erp = value;
                    OnPropertyChanged("Nr_zam_erp");
                }
            }
        }

        float wspH;
        public float WspH
        {
            get { return wspH; }
            set
            {
                // For float, != is true whenever either side is NaN, so assigning float.NaN always
                // stores it and calls OnPropertyChanged, even when NaN is already held; other
                // values compare exactly, with no tolerance.
                if (wspH != value)
                {
                    wspH = value;
                    OnPropertyChanged("WspH");
                }
            }
        }

        float wspD;
        public float WspD
        {
            get { return wspD; }
            set
            {
                // WspD follows the same rules as WspH, and the two are independent; neither is
                // applied to any amount in this class.
                if (wspD != value)
                {
                    wspD = value;
                    OnPropertyChanged("WspD");
                }
            }
        }

        string aidId;
        public string AidId
        {
            get { return aidId; }
            set
            {
                // AidId is compared by exact string contents, so a value differing only in case or
                // surrounding spaces counts as a change.
                if (aidId != value)
                {
                    aidId = value;
                    OnPropertyChanged("AidId");
                }
            }
        }
    }
}
