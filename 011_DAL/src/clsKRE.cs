/*
 * Maps one KRE table row through DalBase<clsKRE>. It links a decimal TOW value to a text code and
 * two decimal factors. Setters go through SetField, and a non-zero key loads the row through
 * base.Construct.
 */
namespace DAL
{
    using System;
    using System.Data.SqlClient;

    
    public class clsKRE : DalBase<clsKRE>
    {
        protected override string TableName
        { 
            get{return @"KRE";}
        }

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, false, @"D_ID")]
        protected decimal _kre = 0;
        public decimal KRE
        {
            get { return _kre; }
            set { SetField<decimal>(ref _kre, value, "KRE"); }
        }

        /// <summary>
        /// TOW has the same decimal D_ID attribute as the TOW column of clsINWP.
        /// </summary>
        [ColumnInfo(10, 0, System.Data.DbType.Decimal, false, @"D_ID")]
        protected decimal _tow = 0;
        public decimal TOW
        {
            get { return _tow; }
            set { SetField<decimal>(ref _tow, value, "TOW"); }
        }

        /// <summary>
        /// KREKOD names the plain SQL type varchar with size 30, rather than a D_ domain.
        /// </summary>
        [ColumnInfo(30, 0, System.Data.DbType.String, false, @"varchar")]
        protected string _krekod = string.Empty ;
        public string KREKOD
        {
            get { return _krekod; }
            set { SetField<string>(ref _krekod, value, "KREKOD"); }
        }

        /// <summary>
        /// WSPCENY and WSPILOSC both use the quantity attribute with 10 and 3. Both start at 0, not
        /// 1, so an unloaded object holds zero factors.
        /// </summary>
        [ColumnInfo(10, 3, System.Data.DbType.Decimal, false, @"D_ILOSC")]
        protected decimal _wspceny = 0;
        public decimal WSPCENY
        {
            get { return _wspceny; }
            set { SetField<decimal>(ref _wspceny, value, "WSPCENY"); }
        }

        [ColumnInfo(10, 3, System.Data.DbType.Decimal, false, @"D_ILOSC")]
        protected decimal _wspilosc = 0;
        public decimal WSPILOSC
        {
            get { return _wspilosc; }
            set { SetField<decimal>(ref _wspilosc, value, "WSPILOSC"); }
        }

        public clsKRE() 
        {
            _IsNull = true;
        }

        /// <summary>
        /// Chains to the two-argument constructor with a null transaction.
        /// </summary>
        public clsKRE(decimal pKRE)
            : this(pKRE, null)
        { }

        public clsKRE(decimal pKRE, SqlTransaction pTrans)
        {
            // A zero key returns before Construct, so clsKRE(0) keeps all of its initial values.
            if (pKRE == decimal.Zero)
                return;

            try
            {
                base.Construct(pKRE, pTrans, this);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
