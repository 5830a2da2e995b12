/*
 * Maps one row of the ZAMK table onto DalBase<clsZAMK>. Attributed protected fields hold the
 * column values, each property reads its field directly and writes it through SetField, and
 * TableName supplies the table name to the base. The row stores ZAMN and ZAMP as plain decimals
 * next to a quantity, operation codes and names, and four prices. Loading happens only through the
 * id constructors, which defer to the base Construct.
 */
using System;
namespace DAL
{
    public class clsZAMK : DalBase<clsZAMK>
    {
        /// <summary>
        /// Row id; a value of 0 here matches what the id constructors treat as "no record".
        /// </summary>
        [ColumnInfo(10, 0, System.Data.DbType.Decimal, false, "D_ID")]
        protected decimal _zamk = default(decimal);

        /// <summary>
        /// ZAMN and ZAMP both pass true as the fourth ColumnInfo argument, unlike the ZAMK id.
        /// </summary>
        [ColumnInfo(10, 0, System.Data.DbType.Decimal, true, "D_ID")]
        protected decimal _zamn = default(decimal);

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, true, "D_ID")]
        protected decimal _zamp = default(decimal);

        /// <summary>
        /// LP is typed Int32 but reuses the D_ILOSCK shape with 10 as its first argument, the same
        /// shape the integer columns of clsZAMN use.
        /// </summary>
        [ColumnInfo(10, 0, System.Data.DbType.Int32, false, "D_ILOSCK")]
        protected int _lp = 0;

        /// <summary>
        /// RODZAJ and OPEROD use the D_KOD shape with 3 as the first argument, while TYP and STATUS
        /// use D_SYMBOL with 1.
        /// </summary>
        [ColumnInfo(3, 0, System.Data.DbType.String, false, "D_KOD")]
        protected string _rodzaj = string.Empty;

        [ColumnInfo(1, 0, System.Data.DbType.String, false, "D_SYMBOL")]
        protected string _typ = string.Empty;

        [ColumnInfo(1, 0, System.Data.DbType.String, false, "D_SYMBOL")]
        protected string _status = string.Empty;

        [ColumnInfo(10, 3, System.Data.DbType.Decimal, false, "D_ILOSC")]
        protected decimal _ilosc = default(decimal);

        [ColumnInfo(3, 0, System.Data.DbType.String, false, "D_KOD")]
        protected string _operod = string.Empty;

        /// <summary>
        /// OPEKOD uses D_NAZWA with 40 as the first argument, and OPENAZ uses D_NAZWAD with 200.
        /// </summary>
        [ColumnInfo(40, 0, System.Data.DbType.String, false, "D_NAZWA")]
        protected string _opekod = string.Empty;

        [ColumnInfo(200, 0, System.Data.DbType.String, false, "D_NAZWAD")]
        protected string _openaz = string.Empty;

        /// <summary>
        /// All four prices share (9, 2, D_CENA), and no code here derives one price from another or
        /// from ILOSC.
        /// </summary>
        [ColumnInfo(9, 2, System.Data.DbType.Decimal, false, "D_CENA")]
        protected decimal _cenazn = default(decimal);

        [ColumnInfo(9, 2, System.Data.DbType.Decimal, false, "D_CENA")]
        protected decimal _cenazb = default(decimal);

        [ColumnInfo(9, 2, System.Data.DbType.Decimal, false, "D_CENA")]
        protected decimal _cenasn = default(decimal);

        [ColumnInfo(9, 2, System.Data.DbType.Decimal, false, "D_CENA")]
        protected decimal _cenasb = default(decimal);

        #region column property definitions
        /// <summary>
        /// Each setter hands SetField the property name as a string literal, so a rename must be
        /// mirrored there by hand.
        /// </summary>
        public decimal ZAMK { get { return _zamk; } set { SetField<decimal>(ref _zamk, value, "ZAMK"); } }
        public decimal ZAMN { get { return _zamn; } set { SetField<decimal>(ref _zamn, value, "ZAMN"); } }
        public decimal ZAMP { get { return _zamp; } set { SetField<decimal>(ref _zamp, value, "ZAMP"); } }
        public int LP { get { return _lp; } set { SetField<int>(ref _lp, value, "LP"); } }
        public string RODZAJ { get { return _rodzaj; } set { SetField<string>(ref _rodzaj, value, "RODZAJ"); } }
        public string TYP { get { return _typ; } set { SetField<string>(ref _typ, value, "TYP"); } }
        public string STATUS { get { return _status; } set { SetField<string>(ref _status, value, "STATUS"); } }
        public decimal ILOSC { get { return _ilosc; } set { SetField<decimal>(ref _ilosc, value, "ILOSC"); } }
        public string OPEROD { get { return _operod; } set { SetField<string>(ref _operod, value, "OPEROD"); } }
        public string OPEKOD { get { return _opekod; } set { SetField<string>(ref _opekod, value, "OPEKOD"); } }
        public string OPENAZ { get { return _openaz; } set { SetField<string>(ref _openaz, value, "OPENAZ"); } }
        public decimal CENAZN { get { return _cenazn; } set { SetField<decimal>(ref _cenazn, value, "CENAZN"); } }
        public decimal CENAZB { get { return _cenazb; } set { SetField<decimal>(ref _cenazb, value, "CENAZB"); } }
        public decimal CENASN { get { return _cenasn; } set { SetField<decimal>(ref _cenasn, value, "CENASN"); } }
        public decimal CENASB { get { return _cenasb; } set { SetField<decimal>(ref _cenasb, value, "CENASB"); } }
        #endregion

        protected override string TableName { get { return "ZAMK"; } }

        #region constructors

        /// <summary>
        /// Parameterless form: the fields keep their initialisers and _IsNull is set to true.
        /// </summary>
        public clsZAMK()
        {
            _IsNull = true;
        }

        /// <summary>
        /// new clsZAMK(3m) chains to this(3m, null) and so loads via Construct(3m, null, this).
        /// </summary>
        public clsZAMK(decimal pZAMK) : this(pZAMK, null)
        {
        }
        public clsZAMK(decimal pZAMK, System.Data.SqlClient.SqlTransaction pTrans)
        {
            // Zero short-circuits before Construct; _IsNull is not touched on this path.
            if (pZAMK == decimal.Zero) return; // zwraca klase nie wypelniona polami bazy danych
            try
            {
                Construct(pZAMK, pTrans, this);
            }
            catch (Exception)
            {
                // Plain rethrow: the caller receives Construct's exception unchanged.
                throw;
            }
        }
        #endregion
    }
}
