/*
 * Maps one KPOP table row through DalBase<clsKPOP>, with the same SetField setters and the same
 * constructor path to base.Construct as the other classes. The row holds its own key, two more
 * decimal keys, a short code, a decimal with one decimal place and a bool. Its attributes name
 * plain SQL types such as varchar, decimal and bit, rather than the D_ domain names used
 * elsewhere.
 */
namespace DAL
{
    using System;
    using System.Data.SqlClient;

    
    public class clsKPOP : DalBase<clsKPOP>
    {
        protected override string TableName
        { 
            get{return @"KPOP";}
        }

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, false, @"D_ID")]
        protected decimal _kpop = 0;
        public decimal KPOP
        {
            get { return _kpop; }
            set { SetField<decimal>(ref _kpop, value, "KPOP"); }
        }

        /// <summary>
        /// KPO has the same type and attribute as the key of clsKPO. OPO has the same type and
        /// attribute as both of them.
        /// </summary>
        [ColumnInfo(10, 0, System.Data.DbType.Decimal, false, @"D_ID")]
        protected decimal _kpo = 0;
        public decimal KPO
        {
            get { return _kpo; }
            set { SetField<decimal>(ref _kpo, value, "KPO"); }
        }

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, false, @"D_ID")]
        protected decimal _opo = 0;
        public decimal OPO
        {
            get { return _opo; }
            set { SetField<decimal>(ref _opo, value, "OPO"); }
        }

        /// <summary>
        /// STRONA is the only decimal here whose attribute flag is true.
        /// </summary>
        [ColumnInfo(10, 0, System.Data.DbType.Decimal, true, @"D_ID")]
        protected decimal _strona = 0;
        public decimal STRONA
        {
            get { return _strona; }
            set { SetField<decimal>(ref _strona, value, "STRONA"); }
        }

        [ColumnInfo(5, 0, System.Data.DbType.String, false, @"varchar")]
        protected string _kod = string.Empty ;
        public string KOD
        {
            get { return _kod; }
            set { SetField<string>(ref _kod, value, "KOD"); }
        }

        /// <summary>
        /// The attribute gives 3 and 1 as sizes, with the decimal type. It is read here as
        /// precision and scale, which would allow values up to 99.9.
        /// </summary>
        [ColumnInfo(3, 1, System.Data.DbType.Decimal, false, @"decimal")]
        protected decimal _bieznik = 0;
        public decimal BIEZNIK
        {
            get { return _bieznik; }
            set { SetField<decimal>(ref _bieznik, value, "BIEZNIK"); }
        }

        /// <summary>
        /// A bool holds this flag, while clsKPO stores its FELGA columns as one-character strings,
        /// so code copying between them has to convert.
        /// </summary>
        [ColumnInfo(0, 0, System.Data.DbType.Boolean, false, @"bit")]
        protected bool _felga = false;
        public bool FELGA
        {
            get { return _felga; }
            set { SetField<bool>(ref _felga, value, "FELGA"); }
        }

        public clsKPOP() 
        {
            _IsNull = true;
        }

        /// <summary>
        /// Chains to the two-argument constructor with a null transaction.
        /// </summary>
        public clsKPOP(decimal pKPOP)
            : this(pKPOP, null)
        { }

        public clsKPOP(decimal pKPOP, SqlTransaction pTrans)
        {
            // A zero key skips Construct, leaving the keys at 0, KOD empty and FELGA false.
            if (pKPOP == decimal.Zero)
                return;

            try
            {
                base.Construct(pKPOP, pTrans, this);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
