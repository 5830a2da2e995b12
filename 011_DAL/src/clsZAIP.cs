/*
 * Maps one row of the ZAIP table onto DalBase<clsZAIP> in the same way as its sibling entity
 * classes. Attributed protected fields hold the column values, properties read them and write them
 * through SetField, and TableName names the table. Besides its own id, the row holds ZAMN, ZAIN,
 * TOW and WAL as plain decimals, so none of those records is loaded with it. An instance is filled
 * only through the id constructors, which hand the work to the base Construct.
 */
using System;
namespace DAL
{
    public class clsZAIP : DalBase<clsZAIP>
    {
        /// <summary>
        /// Row id; 0 is both its default and the value the id constructors treat as "nothing to
        /// load".
        /// </summary>
        [ColumnInfo(10, 0, System.Data.DbType.Decimal, false, "D_ID")]
        protected decimal _zaip = default(decimal);

        /// <summary>
        /// ZAMN and the DATAZAI date are the only fields here whose fourth ColumnInfo argument is
        /// true; every other id passes false.
        /// </summary>
        [ColumnInfo(10, 0, System.Data.DbType.Decimal, true, "D_ID")]
        protected decimal _zamn = default(decimal);

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, false, "D_ID")]
        protected decimal _zain = default(decimal);

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, false, "D_ID")]
        protected decimal _tow = default(decimal);

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, false, "D_ID")]
        protected decimal _wal = default(decimal);

        /// <summary>
        /// ILOSC and ILOSCPOTW share the D_ILOSC shape, with 10 and 3 as the first two ColumnInfo
        /// arguments, compared with 10 and 0 on the id columns.
        /// </summary>
        [ColumnInfo(10, 3, System.Data.DbType.Decimal, false, "D_ILOSC")]
        protected decimal _ilosc = default(decimal);

        [ColumnInfo(10, 3, System.Data.DbType.Decimal, false, "D_ILOSC")]
        protected decimal _iloscpotw = default(decimal);

        [ColumnInfo(6, 0, System.Data.DbType.String, false, "D_KODSAFO")]
        protected string _tow_kod = string.Empty;

        /// <summary>
        /// The four CENA fields share one attribute shape (9, 2, D_CENA); nothing in this class
        /// computes one from another or from VATPROC.
        /// </summary>
        [ColumnInfo(9, 2, System.Data.DbType.Decimal, false, "D_CENA")]
        protected decimal _cenazn = default(decimal);

        [ColumnInfo(9, 2, System.Data.DbType.Decimal, false, "D_CENA")]
        protected decimal _cenazb = default(decimal);

        [ColumnInfo(9, 2, System.Data.DbType.Decimal, false, "D_CENA")]
        protected decimal _cenasn = default(decimal);

        [ColumnInfo(9, 2, System.Data.DbType.Decimal, false, "D_CENA")]
        protected decimal _cenasb = default(decimal);

        [ColumnInfo(1, 0, System.Data.DbType.String, false, "D_VATSYMBOL")]
        protected string _vatkod = string.Empty;

        [ColumnInfo(5, 2, System.Data.DbType.Decimal, false, "D_PROCENT")]
        protected decimal _vatproc = default(decimal);

        [ColumnInfo(0, 0, System.Data.DbType.DateTime, true, "D_DATA")]
        protected DateTime _datazai = DateTime.MinValue;

        #region column property definitions
        /// <summary>
        /// Setters route through SetField and name the property as a literal string, which a rename
        /// will not update.
        /// </summary>
        public decimal ZAIP { get { return _zaip; } set { SetField<decimal>(ref _zaip, value, "ZAIP"); } }
        public decimal ZAMN { get { return _zamn; } set { SetField<decimal>(ref _zamn, value, "ZAMN"); } }
        public decimal ZAIN { get { return _zain; } set { SetField<decimal>(ref _zain, value, "ZAIN"); } }
        public decimal TOW { get { return _tow; } set { SetField<decimal>(ref _tow, value, "TOW"); } }
        public decimal WAL { get { return _wal; } set { SetField<decimal>(ref _wal, value, "WAL"); } }
        public decimal ILOSC { get { return _ilosc; } set { SetField<decimal>(ref _ilosc, value, "ILOSC"); } }
        public decimal ILOSCPOTW { get { return _iloscpotw; } set { SetField<decimal>(ref _iloscpotw, value, "ILOSCPOTW"); } }
        public string TOW_KOD { get { return _tow_kod; } set { SetField<string>(ref _tow_kod, value, "TOW_KOD"); } }
        public decimal CENAZN { get { return _cenazn; } set { SetField<decimal>(ref _cenazn, value, "CENAZN"); } }
        public decimal CENAZB { get { return _cenazb; } set { SetField<decimal>(ref _cenazb, value, "CENAZB"); } }
        public decimal CENASN { get { return _cenasn; } set { SetField<decimal>(ref _cenasn, value, "CENASN"); } }
        public decimal CENASB { get { return _cenasb; } set { SetField<decimal>(ref _cenasb, value, "CENASB"); } }
        public string VATKOD { get { return _vatkod; } set { SetField<string>(ref _vatkod, value, "VATKOD"); } }
        public decimal VATPROC { get { return _vatproc; } set { SetField<decimal>(ref _vatproc, value, "VATPROC"); } }
        public DateTime DATAZAI { get { return _datazai; } set { SetField<DateTime>(ref _datazai, value, "DATAZAI"); } }
        #endregion

        protected override string TableName { get { return "ZAIP"; } }

        #region constructors

        /// <summary>
        /// Empty instance flagged _IsNull = true; no database access happens.
        /// </summary>
        public clsZAIP()
        {
            _IsNull = true;
        }

        /// <summary>
        /// new clsZAIP(7m) becomes this(7m, null), which calls Construct(7m, null, this).
        /// </summary>
        public clsZAIP(decimal pZAIP) : this(pZAIP, null)
        {
        }
        public clsZAIP(decimal pZAIP, System.Data.SqlClient.SqlTransaction pTrans)
        {
            // A zero id skips Construct entirely, and _IsNull is left as DalBase sets it instead
            // of being forced to true.
            if (pZAIP == decimal.Zero) return; // zwraca klase nie wypelniona polami bazy danych
            try
            {
                Construct(pZAIP, pTrans, this);
            }
            catch (Exception)
            {
                // Rethrows without wrapping, which keeps the original exception and stack trace
                // from Construct.
                throw;
            }
        }
        #endregion
    }
}
