/*
 * Maps one row of the ZAIN table onto an object built on DalBase<clsZAIN>. Each protected field
 * carries a ColumnInfo attribute describing its column, and each public property reads that field
 * directly and writes it through the base SetField. TableName tells the base which table to use. A
 * record is loaded by the id constructors, which skip loading for an id of zero and otherwise hand
 * the id, an optional SqlTransaction and the instance itself to the base Construct.
 */
using System;
namespace DAL
{
    public class clsZAIN : DalBase<clsZAIN>
    {
        /// <summary>
        /// Row id; its default of 0 is the same value the id constructors treat as "nothing to
        /// load".
        /// </summary>
        [ColumnInfo(10, 0, System.Data.DbType.Decimal, false, "D_ID")]
        protected decimal _zain = default(decimal);

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, false, "D_ID")]
        protected decimal _kth = default(decimal);

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, false, "D_ID")]
        protected decimal _wal = default(decimal);

        [ColumnInfo(6, 0, System.Data.DbType.String, false, "D_KODSAFO")]
        protected string _kh_kod = string.Empty;

        /// <summary>
        /// DATAZAM and DATAWYSLANIA are the only fields here whose fourth ColumnInfo argument is
        /// true, and both start at DateTime.MinValue rather than any real date.
        /// </summary>
        [ColumnInfo(0, 0, System.Data.DbType.DateTime, true, "D_DATA")]
        protected DateTime _datazam = DateTime.MinValue;

        [ColumnInfo(20, 0, System.Data.DbType.String, false, "D_NUMDOK")]
        protected string _numer = string.Empty;

        [ColumnInfo(1, 0, System.Data.DbType.String, false, "D_SYMBOL")]
        protected string _status = string.Empty;

        [ColumnInfo(0, 0, System.Data.DbType.DateTime, true, "D_DATA")]
        protected DateTime _datawyslania = DateTime.MinValue;

        [ColumnInfo(12, 2, System.Data.DbType.Decimal, false, "D_WARTOSC")]
        protected decimal _wartzn = default(decimal);

        [ColumnInfo(12, 2, System.Data.DbType.Decimal, false, "D_WARTOSC")]
        protected decimal _wartzb = default(decimal);

        [ColumnInfo(12, 2, System.Data.DbType.Decimal, false, "D_WARTOSC")]
        protected decimal _wartsn = default(decimal);

        [ColumnInfo(12, 2, System.Data.DbType.Decimal, false, "D_WARTOSC")]
        protected decimal _wartsb = default(decimal);

        /// <summary>
        /// Here and on the two fields below, the last ColumnInfo argument is a plain SQL type name
        /// ("int", "varchar(50)") instead of a shared D_ type like the other fields.
        /// </summary>
        [ColumnInfo(5, 0, System.Data.DbType.Int32, false, "int")]
        protected int _nr = 0;

        [ColumnInfo(50, 0, System.Data.DbType.String, false, "varchar(50)")]
        protected string _icnr = string.Empty;

        [ColumnInfo(50, 0, System.Data.DbType.String, false, "varchar(50)")]
        protected string _icid = string.Empty;

        #region column property definitions
        /// <summary>
        /// Every setter passes its own name to SetField as a string literal, so renaming a property
        /// leaves that string unchanged.
        /// </summary>
        public decimal ZAIN { get { return _zain; } set { SetField<decimal>(ref _zain, value, "ZAIN"); } }
        public decimal KTH { get { return _kth; } set { SetField<decimal>(ref _kth, value, "KTH"); } }
        public decimal WAL { get { return _wal; } set { SetField<decimal>(ref _wal, value, "WAL"); } }
        public string KH_KOD { get { return _kh_kod; } set { SetField<string>(ref _kh_kod, value, "KH_KOD"); } }
        public DateTime DATAZAM { get { return _datazam; } set { SetField<DateTime>(ref _datazam, value, "DATAZAM"); } }
        public string NUMER { get { return _numer; } set { SetField<string>(ref _numer, value, "NUMER"); } }
        public string STATUS { get { return _status; } set { SetField<string>(ref _status, value, "STATUS"); } }
        public DateTime DATAWYSLANIA { get { return _datawyslania; } set { SetField<DateTime>(ref _datawyslania, value, "DATAWYSLANIA"); } }
        public decimal WARTZN { get { return _wartzn; } set { SetField<decimal>(ref _wartzn, value, "WARTZN"); } }
        public decimal WARTZB { get { return _wartzb; } set { SetField<decimal>(ref _wartzb, value, "WARTZB"); } }
        public decimal WARTSN { get { return _wartsn; } set { SetField<decimal>(ref _wartsn, value, "WARTSN"); } }
        public decimal WARTSB { get { return _wartsb; } set { SetField<decimal>(ref _wartsb, value, "WARTSB"); } }
        public string ICNR { get { return _icnr; } set { SetField<string>(ref _icnr, value, "ICNR"); } }
        public string ICID { get { return _icid; } set { SetField<string>(ref _icid, value, "ICID"); } }
        public int NR { get { return _nr; } set { SetField<int>(ref _nr, value, "NR"); } }
        #endregion

        /// <summary>
        /// Table name for DalBase; it matches both the class suffix and the ZAIN id property.
        /// </summary>
        protected override string TableName { get { return "ZAIN"; } }

        #region constructors

        /// <summary>
        /// Builds an empty instance marked _IsNull = true, without any database call.
        /// </summary>
        public clsZAIN()
        {
            _IsNull = true;
        }

        /// <summary>
        /// Loads without a transaction: new clsZAIN(5m) runs this(5m, null), which calls
        /// Construct(5m, null, this).
        /// </summary>
        public clsZAIN(decimal pZAIN) : this(pZAIN, null)
        {
        }
        public clsZAIN(decimal pZAIN, System.Data.SqlClient.SqlTransaction pTrans)
        {
            // An id of 0 returns before Construct, so every field keeps its initialiser value;
            // unlike the parameterless constructor, this path does not set _IsNull itself.
            if (pZAIN == decimal.Zero) return; // zwraca klase nie wypelniona polami bazy danych
            try
            {
                Construct(pZAIN, pTrans, this);
            }
            catch (Exception)
            {
                // The bare throw rethrows whatever Construct raised with its original stack trace,
                // so callers see the same exception as if there were no try block.
                throw;
            }
        }
        #endregion
    }
}
