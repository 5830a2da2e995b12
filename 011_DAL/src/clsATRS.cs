using System;
using System.Data;
using System.Runtime.CompilerServices;

using DAL;

namespace DAL
{
    /// <summary>
    /// Represents the DAL Object for DBO.ATRS
    /// </summary>
    /// <remarks>
    /// WARNING - This is generated object. Do not modify.  Any modifications will be lost when regenerated.
    /// </remarks>

    public class clsATRS : DalBase<clsATRS>
    {

        //  WARNING:  THIS IS A GENERATED OBJECT - DO NOT MODIFY  ***

        protected override string TableName
        {
            get
            {
                return "ATRS";
            }
        }

        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _atrs = new decimal();
        /// <summary>
        /// ATRN holds the id of the parent record this option belongs to.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _atrn = new decimal();
        [ColumnInfo(50, 0, DbType.String, false, "varchar")]
        protected string _nazwa = string.Empty;
        [ColumnInfo(200, 0, DbType.String, false, "varchar")]
        protected string _opis = string.Empty;


        public clsATRS() : base() { _IsNull = true; }
        public clsATRS(decimal pATRS) : this(pATRS, (System.Data.SqlClient.SqlTransaction)null) {  }
        public clsATRS(decimal pATRS, System.Data.SqlClient.SqlTransaction pTrans)
            : base()
        {
            // An id of zero skips the load and leaves the empty record as is.
            if (pATRS == 0) return;

            try
            {
                Construct(pATRS, pTrans, this);
            }
            catch (Exception) { throw; }
        }


        public decimal ATRS
        {
            get { return _atrs; }
            set { SetField<decimal>(ref _atrs, value); }
        }

        public decimal ATRN
        {
            get { return _atrn; }
            set { SetField<decimal>(ref _atrn, value); }
        }

        public string NAZWA
        {
            get { return _nazwa; }
            set { SetField<string>(ref _nazwa, value); }
        }

        public string OPIS
        {
            get { return _opis; }
            set { SetField<string>(ref _opis, value); }
        }

        //  WARNING:  THIS IS A GENERATED OBJECT - DO NOT MODIFY  ***
    }
}
