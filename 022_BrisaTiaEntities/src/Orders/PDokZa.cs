/*
 * Wraps a SyroZa PDokZa so that its fields can be read and written through properties that call
 * OnPropertyChanged after each change. Every property except OpisTech reads and writes straight
 * through to the wrapped item. OpisTech alone is stored in this class. CenDetB and VatDetV have
 * only getters here and return whatever the wrapped item reports.
 */
using System;
using SyroZa.Entities;

namespace BrisaTia.Entities.Orders
{
    public class PDokZa : BaseEntity
    {
        /// <summary>
        /// All properties except OpisTech go through this object. Changes made to it by other code
        /// are read back here but raise no OnPropertyChanged.
        /// </summary>
        private SyroZa.Entities.Orders.PDokZa baseOrderItem;
        private string opisTech;

        /// <summary>
        /// Creating a fresh SyroZa item means baseOrderItem is set on this path before any property
        /// is used.
        /// </summary>
        public PDokZa()
        {
            this.baseOrderItem = new SyroZa.Entities.Orders.PDokZa();
        }

        /// <summary>
        /// The argument is stored without any check, and OpisTech starts null in both constructors.
        /// </summary>
        public PDokZa(SyroZa.Entities.Orders.PDokZa sourceOrderItem)
        {
            this.baseOrderItem = sourceOrderItem;
        }

        /// <summary>
        /// Each setter writes to the wrapped item first and only then notifies. Handlers that read
        /// the property back therefore see the new value.
        /// </summary>
        public String Lp
        {
            get { return baseOrderItem.Lp; }
            set
            {
                baseOrderItem.Lp = value;
                OnPropertyChanged("Lp");
            }
        }

        public String KodP
        {
            get { return baseOrderItem.KodP; }
            set
            {
                baseOrderItem.KodP= value;
                OnPropertyChanged("KodP");
            }
        }

        public String TowKod
        {
            get { return baseOrderItem.TowKod; }
            set
            {
                baseOrderItem.TowKod = value;
                OnPropertyChanged("TowKod");
            }
        }

        /// <summary>
        /// Ile, IleR, IleD, IleDod and IleFak are strings. This wrapper passes whatever text is set
        /// on without parsing it.
        /// </summary>
        public String Ile
        {
            get { return baseOrderItem.Ile; }
            set
            {
                baseOrderItem.Ile = value;
                OnPropertyChanged("Ile");
            }
        }

        /// <summary>
        /// Cen, CenS, CenSB and CenDet are set independently. This wrapper derives none of them
        /// from another.
        /// </summary>
        public Decimal Cen
        {
            get { return baseOrderItem.Cen; }
            set
            {
                baseOrderItem.Cen = value;
                OnPropertyChanged("Cen");
            }
        }

        public Decimal CenS
        {
            get { return baseOrderItem.CenS; }
            set
            {
                baseOrderItem.CenS = value;
                OnPropertyChanged("CenS");
            }
        }

        public Decimal CenSB
        {
            get { return baseOrderItem.CenSB; }
            set
            {
                baseOrderItem.CenSB = value;
                OnPropertyChanged("CenSB");
            }
        }

        public Decimal CenDet
        {
            get { return baseOrderItem.CenDet; }
            set
            {
                // Setting CenDet raises only "CenDet". CenDetB and VatDetV get no notification
                // from this class, even if the values the wrapped item reports for them change.
                baseOrderItem.CenDet = value;
                OnPropertyChanged("CenDet");
            }
        }

        /// <summary>
        /// Read-only here, the value is fetched from the wrapped item on every read.
        /// </summary>
        public Decimal CenDetB
        {
            get { return baseOrderItem.CenDetB; }
        }

        public Decimal VatDetV
        {
            get { return baseOrderItem.VatDetV; }
        }

        /// <summary>
        /// VatPercent is an Int32 while Vat is a decimal. This wrapper keeps them separate and
        /// notifies only the one that was set.
        /// </summary>
        public Int32 VatPercent
        {
            get { return baseOrderItem.VatPercent; }
            set
            {
                baseOrderItem.VatPercent= value;
                OnPropertyChanged("VatPercent");
            }
        }

        public Decimal Vat
        {
            get { return baseOrderItem.Vat; }
            set
            {
                baseOrderItem.Vat = value;
                OnPropertyChanged("Vat");
            }
        }

        public String IleR
        {
            get { return baseOrderItem.IleR; }
            set
            {
                baseOrderItem.IleR = value;
                OnPropertyChanged("IleR");
            }
        }

        public String IleD
        {
            get { return baseOrderItem.IleD; }
            set
            {
                baseOrderItem.IleD = value;
                OnPropertyChanged("IleD");
            }
        }

        public String Internet
        {
            get { return baseOrderItem.Internet; }
            set
            {
                baseOrderItem.Internet = value;
                OnPropertyChanged("Internet");
            }
        }

        public String IleDod
        {
            get { return baseOrderItem.IleDod; }
            set
            {
                baseOrderItem.IleDod = value;
                OnPropertyChanged("IleDod");
            }
        }

        public String IleFak
        {
            get { return baseOrderItem.IleFak; }
            set
            {
                baseOrderItem.IleFak = value;
                OnPropertyChanged("IleFak");
            }
        }

        /// <summary>
        /// Rab and CenaC are passed through as decimals. The wrapper applies no rounding or range
        /// check of its own.
        /// </summary>
        public Decimal Rab
        {
            get { return baseOrderItem.Rab; }
            set
            {
                baseOrderItem.Rab = value;
                OnPropertyChanged("Rab");
            }
        }

        public Decimal CenaC
        {
            get { return baseOrderItem.CenaC; }
            set
            {
                baseOrderItem.CenaC = value;
                OnPropertyChanged("CenaC");
            }
        }

        public DateTime DateTime
        {
            get { return baseOrderItem.DateTime; }
            set
            {
                baseOrderItem.DateTime = value;
                OnPropertyChanged("DateTime");
            }
        }

        public String Naz
        {
            get { return baseOrderItem.Naz; }
            set
            {
                baseOrderItem.Naz = value;
                OnPropertyChanged("Naz");
            }
        }

        public String SearchIndex
        {
            get { return baseOrderItem.SearchIndex; }
            set
            {
                baseOrderItem.SearchIndex = value;
                OnPropertyChanged("SearchIndex");
            }
        }

        /// <summary>
        /// OpisTech never reaches the wrapped item, so code that keeps only that item will not see
        /// this value.
        /// </summary>
        public String OpisTech
        {
            get { return this.opisTech; }
            set
            {
                this.opisTech = value;
                OnPropertyChanged("OpisTech");
            }
        }
    }
}
