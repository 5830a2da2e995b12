/*
 * Maps one row of the ZAMO table onto DalBase<clsZAMO>, holding ZAMN and PRC values as decimals
 * along with a kind code, a path, a long description and a date. Properties write through
 * SetField, and the id constructors load the row through the base Construct unless the id is 0.
 */
using System;
namespace DAL
{
    public class clsZAMO : DalBase<clsZAMO>
    {
        [ColumnInfo(10, 0, System.Data.DbType.Decimal, false, "D_ID")]
        protected decimal _zamo = default(decimal);

        /// <summary>
        /// ZAMN and PRC pass true as the fourth ColumnInfo argument, unlike the ZAMO id.
        /// </summary>
        [ColumnInfo(10, 0, System.Data.DbType.Decimal, true, "D_ID")]
        protected decimal _zamn = default(decimal);

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, true, "D_ID")]
        protected decimal _prc = default(decimal);

        [ColumnInfo(3, 0, System.Data.DbType.String, false, "D_KOD")]
        protected string _rodzaj = string.Empty;

        [ColumnInfo(200, 0, System.Data.DbType.String, false, "D_NAZWAD")]
        protected string _sciezka = string.Empty;

        /// <summary>
        /// OPIS has the largest first argument in these classes (5000), with the D_OPISD shape.
        /// </summary>
        [ColumnInfo(5000, 0, System.Data.DbType.String, false, "D_OPISD")]
        protected string _opis = string.Empty;

        [ColumnInfo(0, 0, System.Data.DbType.DateTime, true, "D_DATA")]
        protected DateTime _datao = DateTime.MinValue;

        #region column property definitions
        public decimal ZAMO { get { return _zamo; } set { SetField<decimal>(ref _zamo, value, "ZAMO"); } }
        public decimal ZAMN { get { return _zamn; } set { SetField<decimal>(ref _zamn, value, "ZAMN"); } }
        public decimal PRC { get { return _prc; } set { SetField<decimal>(ref _prc, value, "PRC"); } }
        public string RODZAJ { get { return _rodzaj; } set { SetField<string>(ref _rodzaj, value, "RODZAJ"); } }
        public string SCIEZKA { get { return _sciezka; } set { SetField<string>(ref _sciezka, value, "SCIEZKA"); } }
        public string OPIS { get { return _opis; } set { SetField<string>(ref _opis, value, "OPIS"); } }
        public DateTime DATAO { get { return _datao; } set { SetField<DateTime>(ref _datao, value, "DATAO"); } }
        #endregion

        protected override string TableName { get { return "ZAMO"; } }

        #region constructors

        /// <summary>
        /// Empty instance flagged _IsNull = true.
        /// </summary>
        public clsZAMO()
        {
            _IsNull = true;
        }

        public clsZAMO(decimal pZAMO) : this(pZAMO, null)
        {
        }
        public clsZAMO(decimal pZAMO, System.Data.SqlClient.SqlTransaction pTrans)
        {
            // A zero id returns with no load and leaves _IsNull unchanged.
            if (pZAMO == decimal.Zero) return; // zwraca klase nie wypelniona polami bazy danych
            try
            {
                Construct(pZAMO, pTrans, this);
            }
            catch (Exception)
            {
                // Rethrows Construct's exception as is.
                throw;
            }
        }
        #endregion
    }
}
