/*
 * Maps one row of the CNAPR table onto an object built on DalBase<clsCNAPR>. The row holds four
 * decimal fields, two DateTime fields, an int and a string. Each field is exposed through a
 * property whose setter passes it by reference to the base SetField. The id constructor hands the
 * id, an optional transaction and this instance to the base Construct, and an id of 0 skips that
 * call.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;

using DAL;

namespace DAL
{
    /// <summary>
    /// Represents the DAL Object for DBO.CNAPR
    /// </summary>
    /// <remarks>
    /// WARNING - This is generated object. Do not modify.  Any modifications will be lost when regenerated.
    /// </remarks>

    public class clsCNAPR : DalBase<clsCNAPR>
    {

        //  WARNING:  THIS IS A GENERATED OBJECT - DO NOT MODIFY  ***

        protected override string TableName
        {
            get
            {
                return "CNAPR";
            }
        }

        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _cnapr = new decimal();
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _zamn = new decimal();
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _zamp = new decimal();
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _prc = new decimal();
        /// <summary>
        /// This field has no initializer, so it starts as default(DateTime), which equals
        /// DateTime.MinValue, the same starting value the other date fields in these classes get
        /// explicitly; _koniec below behaves the same way.
        /// </summary>
        [ColumnInfo(0, 0, DbType.DateTime, true, "D_DATA")]
        protected DateTime _poczatek;
        [ColumnInfo(0, 0, DbType.DateTime, true, "D_DATA")]
        protected DateTime _koniec;
        [ColumnInfo(10, 0, DbType.Int32, false, "int")]
        protected int _czas = 0;
        [ColumnInfo(255, 0, DbType.String, false, "varchar")]
        protected string _uwagi = string.Empty;


        /// <summary>
        /// Only this constructor assigns _IsNull; the fields keep their initializer values.
        /// </summary>
        public clsCNAPR() : base() { _IsNull = true; }
        public clsCNAPR(decimal pCNAPR) : this(pCNAPR, (System.Data.SqlClient.SqlTransaction)null) {  }
        public clsCNAPR(decimal pCNAPR, System.Data.SqlClient.SqlTransaction pTrans)
            : base()
        {
            // A zero id returns before Construct, leaving _czas at 0, _uwagi empty, the decimals
            // at 0 and both dates at DateTime.MinValue.
            if (pCNAPR == 0) return;

            // The catch rethrows with throw;, so exceptions from Construct reach the caller
            // unchanged.
            try
            {
                Construct(pCNAPR, pTrans, this);
            }
            catch (Exception) { throw; }
        }


        public decimal CNAPR
        {
            get { return _cnapr; }
            set { SetField<decimal>(ref _cnapr, value); }
        }

        public decimal ZAMN
        {
            get { return _zamn; }
            set { SetField<decimal>(ref _zamn, value); }
        }

        public decimal ZAMP
        {
            get { return _zamp; }
            set { SetField<decimal>(ref _zamp, value); }
        }

        public decimal PRC
        {
            get { return _prc; }
            set { SetField<decimal>(ref _prc, value); }
        }

        public DateTime POCZATEK
        {
            get { return _poczatek; }
            set { SetField<DateTime>(ref _poczatek, value); }
        }

        public DateTime KONIEC
        {
            get { return _koniec; }
            set { SetField<DateTime>(ref _koniec, value); }
        }

        public int CZAS
        {
            get { return _czas; }
            set { SetField<int>(ref _czas, value); }
        }

        public string UWAGI
        {
            get { return _uwagi; }
            set { SetField<string>(ref _uwagi, value); }
        }

        //  WARNING:  THIS IS A GENERATED OBJECT - DO NOT MODIFY  ***
    }
}
