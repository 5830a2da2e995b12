using System;
using System.Data;
using System.Runtime.CompilerServices;

using DAL;

namespace DAL
{
    /// <summary>
    /// Represents the DAL Object for DBO.CFG
    /// </summary>
    /// <remarks>
    /// WARNING - This is generated object. Do not modify.  Any modifications will be lost when regenerated.
    /// </remarks>

    public class clsCFG : DalBase<clsCFG>
    {

        //  WARNING:  THIS IS A GENERATED OBJECT - DO NOT MODIFY  ***

        protected override string TableName
        {
            get
            {
                return "CFG";
            }
        }

        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _cfg = new decimal();
        /// <summary>
        /// TYP and NAZWA are both limited to 40 characters; WARTOSC can take up to 512.
        /// </summary>
        [ColumnInfo(40, 0, DbType.String, false, "D_NAZWA")]
        protected string _typ = string.Empty;
        [ColumnInfo(40, 0, DbType.String, false, "D_NAZWA")]
        protected string _nazwa = string.Empty;
        [ColumnInfo(512, 0, DbType.String, false, "varchar")]
        protected string _wartosc = string.Empty;
        [ColumnInfo(255, 0, DbType.String, false, "D_OPIS")]
        protected string _opis = string.Empty;


        public clsCFG() : base() { _IsNull = true; }
        public clsCFG(decimal pCFG) : this(pCFG, (System.Data.SqlClient.SqlTransaction)null) {  }
        public clsCFG(decimal pCFG, System.Data.SqlClient.SqlTransaction pTrans)
            : base()
        {
            // An id of zero skips the load and leaves the empty record as is.
            if (pCFG == 0) return;

            try
            {
                // The catch below only rethrows, so load failures reach the caller unchanged.
                Construct(pCFG, pTrans, this);
            }
            catch (Exception) { throw; }
        }


        public decimal CFG
        {
            get { return _cfg; }
            set { SetField<decimal>(ref _cfg, value); }
        }

        public string TYP
        {
            get { return _typ; }
            set { SetField<string>(ref _typ, value); }
        }

        public string NAZWA
        {
            get { return _nazwa; }
            set { SetField<string>(ref _nazwa, value); }
        }

        public string WARTOSC
        {
            get { return _wartosc; }
            set { SetField<string>(ref _wartosc, value); }
        }

        public string OPIS
        {
            get { return _opis; }
            set { SetField<string>(ref _opis, value); }
        }

        //  WARNING:  THIS IS A GENERATED OBJECT - DO NOT MODIFY  ***
    }
}
