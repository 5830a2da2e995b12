/*
 * Holds the header fields of one fleet record as text, decimal, DateTime, 64-bit and Boolean
 * values. RodzajKod is an auto-property; every other property is a private field behind a getter
 * and a setter. Only RokProd, DataZaknPlan, PojTyp and every Boolean flag call OnPropertyChanged,
 * inherited from BaseEntity. All other setters store silently. No setter validates, converts or
 * derives one field from another, so keeping related fields consistent is left to the caller.
 */
using System;

namespace BrisaTia.Entities.Fleet
{
    public class FleetHeader : BaseEntity
    {
        /// <summary>
        /// The constructor initialises nothing. Strings start null, decimals and IdSprawy start at
        /// 0, and both DateTime fields start at DateTime.MinValue until set.
        /// </summary>
        public FleetHeader()
        { }

        private Decimal zlen;
        public Decimal Zlen
        { 
            get 
            {
                return zlen;
            }
            set
            {
                zlen = value;
            }
        }

        /// <summary>
        /// NumerRej and Vin are stored as given, with no format, length or trimming check.
        /// </summary>
        private String numerRej;
        public String NumerRej
        { 
            get 
            {
                return numerRej;
            }
            set
            {
                numerRej = value;
            }
        }

        private String vin;
        public String Vin
        { 
            get 
            {
                return vin;
            }
            set
            {
                vin = value;
            }
        }

        /// <summary>
        /// RokProd is a decimal rather than an integer, so a value such as 2015.5 is accepted as
        /// set.
        /// </summary>
        private Decimal rokProd;
        public Decimal RokProd
        { 
            get 
            {
                return rokProd;
            }
            // The notification fires on every assignment, even when the value is unchanged,
            // because there is no equality check before OnPropertyChanged.
            set
            {
                rokProd = value;
                OnPropertyChanged("RokProd");
            }
        }

        /// <summary>
        /// TypTecdoc is a plain decimal. Nothing in this class looks it up or checks it against the
        /// other vehicle fields.
        /// </summary>
        private Decimal typTecdoc;
        public Decimal TypTecdoc
        { 
            get 
            {
                return typTecdoc;
            }
            set
            {
                typTecdoc = value;
            }
        }

        private String numer;
        public String Numer
        { 
            get 
            {
                return numer;
            }
            set
            {
                numer = value;
            }
        }

        private String rodzaj;
        public String Rodzaj
        { 
            get 
            {
                return rodzaj;
            }
            set
            {
                rodzaj = value;
            }
        }

        /// <summary>
        /// RodzajKod sits beside Rodzaj, but they are separate values. Setting one never updates
        /// the other.
        /// </summary>
        public String RodzajKod {get;set;}

        private String status;
        public String Status
        { 
            get 
            {
                return status;
            }
            set
            {
                status = value;
            }
        }

        /// <summary>
        /// StatusKod and Status are likewise independent, and neither notifies. Changing the status
        /// after binding raises no event from these setters.
        /// </summary>
        private String statusKod;
        public String StatusKod
        { 
            get 
            {
                return statusKod;
            }
            set
            {
                statusKod = value;
            }
        }

        /// <summary>
        /// DataRealizacji does not notify, while DataZaknPlan does. An unset DateTime reads as
        /// DateTime.MinValue rather than null, so callers cannot tell "not set" from that date.
        /// </summary>
        private DateTime dataRealizacji;
        public DateTime DataRealizacji
        { 
            get 
            {
                return dataRealizacji;
            }
            set
            {
                dataRealizacji = value;
            }
        }

        private DateTime dataZaknPlan;
        public DateTime DataZaknPlan
        { 
            get 
            {
                return dataZaknPlan;
            }
            // Assigning DataZaknPlan always raises "DataZaknPlan", even if the same date is set
            // again.
            set
            {
                dataZaknPlan = value;
                OnPropertyChanged("DataZaknPlan");
            }
        }

        /// <summary>
        /// PojPrzebieg is a decimal stored without notification or range check, so a negative value
        /// is kept as given.
        /// </summary>
        private Decimal pojPrzebieg;
        public Decimal PojPrzebieg
        { 
            get 
            {
                return pojPrzebieg;
            }
            set
            {
                pojPrzebieg = value;
            }
        }

        /// <summary>
        /// NumerSprawy is text while IdSprawy further down is Int64. Nothing links the two or keeps
        /// them in step.
        /// </summary>
        private String numerSprawy;
        public String NumerSprawy
        { 
            get 
            {
                return numerSprawy;
            }
            set
            {
                numerSprawy = value;
            }
        }

        private String khKod;
        public String KhKod
        { 
            get 
            {
                return khKod;
            }
            set
            {
                khKod = value;
            }
        }

        private String nazwa;
        public String Nazwa
        { 
            get 
            {
                return nazwa;
            }
            set
            {
                nazwa = value;
            }
        }

        private String nazwaD;
        public String NazwaD
        { 
            get 
            {
                return nazwaD;
            }
            set
            {
                nazwaD = value;
            }
        }

        /// <summary>
        /// Nip is free text. No format or checksum test is made here.
        /// </summary>
        private String nip;
        public String Nip
        { 
            get 
            {
                return nip;
            }
            set
            {
                nip = value;
            }
        }

        /// <summary>
        /// PojTyp notifies, but PojWsk and Poj beside it do not. Changing only those raises no
        /// event.
        /// </summary>
        private String pojTyp;
        public String PojTyp
        { 
            get 
            {
                return pojTyp;
            }
            set
            {
                pojTyp = value;
                OnPropertyChanged("PojTyp");
            }
        }

        private String pojWsk;
        public String PojWsk
        { 
            get 
            {
                return pojWsk;
            }
            set
            {
                pojWsk = value;
            }
        }

        private Decimal poj;
        public Decimal Poj
        { 
            get 
            {
                return poj;
            }
            set
            {
                poj = value;
            }
        }

        /// <summary>
        /// Uwagi and Opiekun are plain strings with no notification.
        /// </summary>
        private String uwagi;
        public String Uwagi
        { 
            get 
            {
                return uwagi;
            }
            set
            {
                uwagi = value;
            }
        }

        private String opiekun;
        public String Opiekun
        { 
            get 
            {
                return opiekun;
            }
            set
            {
                opiekun = value;
            }
        }

        /// <summary>
        /// From here on, each Boolean setter calls OnPropertyChanged with its own name on every
        /// assignment.
        /// </summary>
        private Boolean wymaganaAkceptacja;
        public Boolean WymaganaAkceptacja
        { 
            get 
            {
                return wymaganaAkceptacja;
            }
            set
            {
                wymaganaAkceptacja = value;
                OnPropertyChanged("WymaganaAkceptacja");
            }
        }

        private Boolean hasAttachment;
        public Boolean HasAttachment
        { 
            get 
            {
                return hasAttachment;
            }
            set
            {
                hasAttachment = value;
                OnPropertyChanged("HasAttachment");
            }
        }

        /// <summary>
        /// MozliwaEdycja and MozliwaEdycjaWykorzystania are independent flags. Setting one does not
        /// change the other.
        /// </summary>
        private Boolean mozliwaEdycja;
        public Boolean MozliwaEdycja
        { 
            get 
            {
                return mozliwaEdycja;
            }
            set
            {
                mozliwaEdycja = value;
                OnPropertyChanged("MozliwaEdycja");
            }
        }

        private Boolean mozliwaEdycjaWykorzystania;
        public Boolean MozliwaEdycjaWykorzystania
        { 
            get 
            {
                return mozliwaEdycjaWykorzystania;
            }
            set
            {
                mozliwaEdycjaWykorzystania = value;
                OnPropertyChanged("MozliwaEdycjaWykorzystania");
            }
        }

        private Boolean wydrukowanyProtOdb;
        public Boolean WydrukowanyProtOdb
        { 
            get 
            {
                return wydrukowanyProtOdb;
            }
            set
            {
                wydrukowanyProtOdb = value;
                OnPropertyChanged("WydrukowanyProtOdb");
            }
        }

        /// <summary>
        /// Prowizja, WartoscUslug and WartoscTowarow are separate decimals. No total is derived
        /// from them in this class, and none of them notifies.
        /// </summary>
        private Decimal prowizja;
        public Decimal Prowizja
        { 
            get 
            {
                return prowizja;
            }
            set
            {
                prowizja = value;
            }
        }

        private Decimal wartoscUslug;
        public Decimal WartoscUslug
        { 
            get 
            {
                return wartoscUslug;
            }
            set
            {
                wartoscUslug = value;
            }
        }

        private Decimal wartoscTowarow;
        public Decimal WartoscTowarow
        { 
            get 
            {
                return wartoscTowarow;
            }
            set
            {
                wartoscTowarow = value;
            }
        }

        /// <summary>
        /// IdSprawy is a 64-bit integer that defaults to 0 when never set.
        /// </summary>
        private Int64 idSprawy;
        public Int64 IdSprawy
        { 
            get 
            {
                return idSprawy;
            }
            set
            {
                idSprawy = value;
            }
        }

        /// <summary>
        /// Like the other flags, this holds only what the caller assigns. Nothing in this class
        /// sets or clears it.
        /// </summary>
        private Boolean isOpenedForAddingItemsFromCatalogue;
        public Boolean IsOpenedForAddingItemsFromCatalogue
        { 
            get 
            {
                return isOpenedForAddingItemsFromCatalogue;
            }
            set
            {
                isOpenedForAddingItemsFromCatalogue = value;
                OnPropertyChanged("IsOpenedForAddingItemsFromCatalogue");
            }
        }

        private Boolean isFinishedDxFlag;
        public Boolean IsFinishedDxFlag
        { 
            get 
            {
                return isFinishedDxFlag;
            }
            set
            {
                isFinishedDxFlag = value;
                OnPropertyChanged("IsFinishedDxFlag");
            }
        }
    }
}
