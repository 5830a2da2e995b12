using System;
using System.Data;
using System.Runtime.CompilerServices;

using DAL;

namespace DAL
{
    /// <summary>
    /// Represents the DAL Object for DBO.ATRP
    /// </summary>
    /// <remarks>
    /// WARNING - This is generated object. Do not modify.  Any modifications will be lost when regenerated.
    /// </remarks>

    public class clsATRP : DalBase<clsATRP>
    {

        //  WARNING:  THIS IS A GENERATED OBJECT - DO NOT MODIFY  ***

        protected override string TableName
        {
            get
            {
                return "ATRP";
            }
        }

        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _atrp = new decimal();
        /// <summary>
        /// ATRN holds the id of the parent record this row belongs to.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _atrn = new decimal();
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _rowid = new decimal();
        /// <summary>
        /// This is the only string field across these records that starts as null rather than
        /// empty, so callers must handle a null WARTOSC on an unloaded record.
        /// </summary>
        [ColumnInfo(100, 0, DbType.String, false, "varchar")]
        protected string _wartosc = null;


        public clsATRP() : base() { _IsNull = true; }
        public clsATRP(decimal pATRP) : this(pATRP, (System.Data.SqlClient.SqlTransaction)null) {  }
        public clsATRP(decimal pATRP, System.Data.SqlClient.SqlTransaction pTrans)
            : base()
        {
            // An id of zero skips the load and leaves the empty record as is.
            if (pATRP == 0) return;

            try
            {
                Construct(pATRP, pTrans, this);
            }
            catch (Exception) { throw; }
        }


        public decimal ATRP
        {
            get { return _atrp; }
            set { SetField<decimal>(ref _atrp, value); }
        }

        public decimal ATRN
        {
            get { return _atrn; }
            set { SetField<decimal>(ref _atrn, value); }
        }

        public decimal ROWID
        {
            get { return _rowid; }
            set { SetField<decimal>(ref _rowid, value); }
        }

        public string WARTOSC
        {
            get { return _wartosc; }
            set { SetField<string>(ref _wartosc, value); }
        }

        //  WARNING:  THIS IS A GENERATED OBJECT - DO NOT MODIFY  ***
    }
}
