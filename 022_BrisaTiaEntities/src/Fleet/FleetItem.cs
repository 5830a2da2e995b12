/*
 * Represents one line of a fleet record with numeric, text and Boolean fields. Only Ilosc,
 * Akceptacja and Wykorzystane call OnPropertyChanged from BaseEntity. The rest are stored
 * silently.
 */
using System;
namespace BrisaTia.Entities.Fleet
{
    /// <summary>
    /// In the debugger each item appears as Indeks, a dash and Nazwa, for example "X1 - Filter". A
    /// null part shows as empty.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("{Indeks} - {Nazwa}")]
    public class FleetItem : BaseEntity
    {
        public FleetItem()
        {
        }

        private Decimal lp;
        public Decimal Lp
        {
            get { return lp; }
            set
            {
                lp = value;
            }
        }

        private String typ;
        public String Typ
        {
            get { return typ; }
            set
            {
                typ = value;
            }
        }

        /// <summary>
        /// Ilosc is nullable, so a line can have no value at all, which is distinct from 0. Each
        /// assignment notifies, even if the value is unchanged.
        /// </summary>
        private Nullable<Decimal> ilosc;
        public Nullable<Decimal> Ilosc
        {
            get { return ilosc; }
            set
            {
                ilosc = value;
                OnPropertyChanged("Ilosc");
            }
        }

        private String jm;
        public String Jm
        {
            get { return jm; }
            set
            {
                jm = value;
            }
        }

        /// <summary>
        /// CenaN, CenaB and Vat are separate decimals. None is computed from the others, so the
        /// caller must keep them consistent.
        /// </summary>
        private Decimal cenaN;
        public Decimal CenaN
        {
            get { return cenaN; }
            set
            {
                cenaN = value;
            }
        }

        private Decimal cenaB;
        public Decimal CenaB
        {
            get { return cenaB; }
            set
            {
                cenaB = value;
            }
        }

        private Decimal vat;
        public Decimal Vat
        {
            get { return vat; }
            set
            {
                vat = value;
            }
        }

        private String indeks;
        public String Indeks
        {
            get { return indeks; }
            set
            {
                indeks = value;
            }
        }

        private String nazwa;
        public String Nazwa
        {
            get { return nazwa; }
            set
            {
                nazwa = value;
            }
        }

        /// <summary>
        /// Akceptacja and Wykorzystane each raise their own name on every set. Neither setter
        /// changes the other flag.
        /// </summary>
        private Boolean akceptacja;
        public Boolean Akceptacja
        {
            get { return akceptacja; }
            set
            {
                akceptacja = value;
                OnPropertyChanged("Akceptacja");
            }
        }

        private Boolean wykorzystane;
        public Boolean Wykorzystane
        {
            get { return wykorzystane; }
            set
            {
                wykorzystane = value;
                OnPropertyChanged("Wykorzystane");
            }
        }

        /// <summary>
        /// Zlep is a plain decimal that never notifies.
        /// </summary>
        private Decimal zlep;
        public Decimal Zlep
        {
            get { return zlep; }
            set
            {
                zlep = value;
            }
        }
    }
}
