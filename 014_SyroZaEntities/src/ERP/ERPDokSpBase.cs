/*
 * Holds the document identity, dates and amounts shared with ERPDokSp, with change notification
 * through the inherited OnPropertyChanged. Each stored property compares first and raises its own
 * name only when the value differs. WarNZapl is derived on every read from WarB or WarWn, chosen
 * by KhKod, and writing it adjusts WarZapl instead. ERPDokSpPayment is a plain holder for one
 * payment line.
 */
namespace SyroZa.Entities.ERP
{
    using PririRix.Utils;
    using System;

    [Serializable]
    public class ERPDokSpBase : BaseEntity
    {
        private string id;
        public string Id
        {
            get { return id; }
            set
            {
                if (id != value)
                {
                    id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        private string khKod;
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

        private string khKod2;
        public string KhKod2
        {
            get { return khKod2; }
            set
            {
                if (khKod2 != value)
                {
                    khKod2 = value;
                    OnPropertyChanged("KhKod2");
                }
            }
        }

        private string numer;
        public string Numer
        {
            get { return numer; }
            set
            {
                if (numer != value)
                {
                    numer = value;
                    OnPropertyChanged("Numer");
                }
            }
        }

        /// <summary>
        /// DatW and DatSpr are non-nullable, so an unset value reads as DateTime.MinValue; DatPl
        /// and DatDos are nullable and can be null.
        /// </summary>
        private DateTime datW;
        public DateTime DatW
        {
            get { return datW; }
            set
            {
                if (datW != value)
                {
                    datW = value;
                    OnPropertyChanged("DatW");
                }
            }
        }

        private DateTime? datPl;
        public DateTime? DatPl
        {
            get { return datPl; }
            set
            {
                if (datPl != value)
                {
                    datPl = value;
                    OnPropertyChanged("DatPl");
                }
            }
        }

        private DateTime datSpr;
        public DateTime DatSpr
        {
            get { return datSpr; }
            set
            {
                if (datSpr != value)
                {
                    datSpr = value;
                    OnPropertyChanged("DatSpr");
                }
            }
        }

        private DateTime? datDos;
        public DateTime? DatDos
        {
            get { return datDos; }
            set
            {
                if (datDos != value)
                {
                    datDos = value;
                    OnPropertyChanged("DatDos");
                }
            }
        }

        private decimal warB;
        public decimal WarB
        {
            get { return warB; }
            set
            {
                if (warB != value)
                {
                    warB = value;
                    OnPropertyChanged("WarB");
                }
            }
        }

        private decimal warZapl;
        public decimal WarZapl
        {
            get { return warZapl; }
            set
            {
                if (warZapl != value)
                {
                    warZapl = value;
                    OnPropertyChanged("WarZapl");
                }
            }
        }

        private decimal warWn;
        public decimal WarWn
        {
            get { return warWn; }
            set
            {
                if (warWn != value)
                {
                    warWn = value;
                    OnPropertyChanged("WarWn");
                }
            }
        }

        /// <summary>
        /// Changing WarB, WarWn, WarZapl or KhKod raises only that property's own name; WarNZapl is
        /// raised only by its own setter.
        /// </summary>
        private decimal warNZapl;
        public decimal WarNZapl
        {
            get
            {
                // A letter as the first KhKod character selects WarB; a digit, other character,
                // empty or null KhKod selects WarWn. Example: KhKod "A1", WarB 100, WarZapl 40
                // gives 60; KhKod "12", WarWn 80, WarZapl 80 gives 0.
                if (!string.IsNullOrEmpty(KhKod) && Char.IsLetter(this.KhKod[0]))
                {
                    return this.warNZapl = this.warB - this.warZapl;
                }
                else
                {
                    return this.warNZapl = this.warWn - this.warZapl;
                }
            }

            set
            {
                // Writing the outstanding amount stores the paid amount that would produce it:
                // under the letter rule with WarB 100, assigning 30 sets WarZapl to 70. The base
                // amounts are left untouched, and both names are raised only when WarZapl actually
                // changes.
                decimal tmp = 0;
                if (!string.IsNullOrEmpty(KhKod) && Char.IsLetter(this.KhKod[0]))
                {
                    tmp = this.warB - value;
                }
                else
                {
                    tmp = this.warWn - value;
                }
                if (tmp != this.warZapl)
                {
                    this.warZapl = tmp;
                    OnPropertyChanged("WarNZapl");
                    OnPropertyChanged("WarZapl");
                }
            }
        }

        private string walKod;
        public string WalKod
        {
            get { return walKod; }
            set
            {
                if (walKod != value)
                {
                    walKod = value;
                    OnPropertyChanged("WalKod");
                }
            }
        }

        private string dni;
        public string Dni
        {
            get { return dni; }
            set
            {
                if (dni != value)
                {
                    dni = value;
                    OnPropertyChanged("Dni");
                }
            }
        }
    }

    /// <summary>
    /// Plain data with no change notification. Amount is in WalKod, and Amount_pln with WalKodPln
    /// is filled only for payments that also carry a PLN amount.
    /// </summary>
    public class ERPDokSpPayment
    {
        public string Number { get; set; }
        public DateTime Date { get; set; }
        public decimal Amount { get; set; }
        public string WalKod { get; set; }

        public decimal Amount_pln { get; set; }
        public string WalKodPln { get; set; }

        public string Method { get; set; }
    }
}
