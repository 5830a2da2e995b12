/*
 * Maps one INWP table row onto an object through DalBase<clsINWP>, in the same way as clsINWN.
 * TableName names the table, and attributed backing fields give the column layout. Setters route
 * through SetField with their property name, and the two-argument constructor hands a non-zero key
 * and an optional transaction to base.Construct. The class-level Exclude attribute sets one field
 * apart from the rest, by its backing-field name. The columns form an identity block, a tax
 * percent, a price and a unit code, then four parallel quantity-and-value groups.
 */
namespace DAL
{
    using System;
    using System.Data.SqlClient;

    /// <summary>
    /// The string names the backing field _vatproc_inw, not the VATPROC_INW property, so renaming
    /// that field without changing this literal breaks the match.
    /// </summary>
    [Exclude(new string[] { "_vatproc_inw" })]
    public class clsINWP : DalBase<clsINWP>
    {
        protected override string TableName
        { 
            get{return @"INWP";}
        }

        // INWP is the value the constructors pass on as the key. The next field, INWN, has the
        // same type and attribute as the key of clsINWN, so it can hold such a key.
        [ColumnInfo(10, 0, System.Data.DbType.Decimal, false, @"D_ID")]
        protected decimal _inwp = 0;
        public decimal INWP
        {
            get { return _inwp; }
            set { SetField<decimal>(ref _inwp, value, "INWP"); }
        }

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, false, @"D_ID")]
        protected decimal _inwn = 0;
        public decimal INWN
        {
            get { return _inwn; }
            set { SetField<decimal>(ref _inwn, value, "INWN"); }
        }

        // TOW has the same decimal D_ID attribute as the keys, while INDEKS and NAZWAK hold text
        // of sizes 25 and 40.
        [ColumnInfo(10, 0, System.Data.DbType.Decimal, false, @"D_ID")]
        protected decimal _tow = 0;
        public decimal TOW
        {
            get { return _tow; }
            set { SetField<decimal>(ref _tow, value, "TOW"); }
        }

        [ColumnInfo(25, 0, System.Data.DbType.String, false, @"D_INDTOW")]
        protected string _indeks = string.Empty ;
        public string INDEKS
        {
            get { return _indeks; }
            set { SetField<string>(ref _indeks, value, "INDEKS"); }
        }

        [ColumnInfo(40, 0, System.Data.DbType.String, false, @"D_NAZWA")]
        protected string _nazwak = string.Empty ;
        public string NAZWAK
        {
            get { return _nazwak; }
            set { SetField<string>(ref _nazwak, value, "NAZWAK"); }
        }

        // The percent attribute gives 5 and 2 as sizes, against 9 and 2 for CENASN below, so tax
        // rates and unit prices are declared with different widths.
        [ColumnInfo(5, 2, System.Data.DbType.Decimal, false, @"D_PROCENT")]
        protected decimal _vatproc = 0;
        public decimal VATPROC
        {
            get { return _vatproc; }
            set { SetField<decimal>(ref _vatproc, value, "VATPROC"); }
        }

        [ColumnInfo(9, 2, System.Data.DbType.Decimal, false, @"D_CENA")]
        protected decimal _cenasn = 0;
        public decimal CENASN
        {
            get { return _cenasn; }
            set { SetField<decimal>(ref _cenasn, value, "CENASN"); }
        }

        // JMIKOD uses the same 3-size D_KOD attribute as the JMIKOD column of clsJMI.
        [ColumnInfo(3, 0, System.Data.DbType.String, false, @"D_KOD")]
        protected string _jmikod = string.Empty ;
        public string JMIKOD
        {
            get { return _jmikod; }
            set { SetField<string>(ref _jmikod, value, "JMIKOD"); }
        }

        // LP is an Int32 with a 10 size, so values must stay within int's range.
        [ColumnInfo(10, 0, System.Data.DbType.Int32, false, @"D_ILOSCK")]
        protected int _lp = 0;
        public int LP
        {
            get { return _lp; }
            set { SetField<int>(ref _lp, value, "LP"); }
        }

        // This is the first of four groups, with suffixes _KS, _INW, _M and _S. Each group has one
        // quantity field with 10 and 3 in its attribute, then two value fields with 12 and 2. Keep
        // the four groups alike when adding or changing a column.
        [ColumnInfo(10, 3, System.Data.DbType.Decimal, false, @"D_ILOSC")]
        protected decimal _ilosc_ks = 0;
        public decimal ILOSC_KS
        {
            get { return _ilosc_ks; }
            set { SetField<decimal>(ref _ilosc_ks, value, "ILOSC_KS"); }
        }

        [ColumnInfo(12, 2, System.Data.DbType.Decimal, false, @"D_WARTOSC")]
        protected decimal _wartzn_ks = 0;
        public decimal WARTZN_KS
        {
            get { return _wartzn_ks; }
            set { SetField<decimal>(ref _wartzn_ks, value, "WARTZN_KS"); }
        }

        [ColumnInfo(12, 2, System.Data.DbType.Decimal, false, @"D_WARTOSC")]
        protected decimal _wartsn_ks = 0;
        public decimal WARTSN_KS
        {
            get { return _wartsn_ks; }
            set { SetField<decimal>(ref _wartsn_ks, value, "WARTSN_KS"); }
        }

        [ColumnInfo(10, 3, System.Data.DbType.Decimal, false, @"D_ILOSC")]
        protected decimal _ilosc_inw = 0;
        public decimal ILOSC_INW
        {
            get { return _ilosc_inw; }
            set { SetField<decimal>(ref _ilosc_inw, value, "ILOSC_INW"); }
        }

        [ColumnInfo(12, 2, System.Data.DbType.Decimal, false, @"D_WARTOSC")]
        protected decimal _wartzn_inw = 0;
        public decimal WARTZN_INW
        {
            get { return _wartzn_inw; }
            set { SetField<decimal>(ref _wartzn_inw, value, "WARTZN_INW"); }
        }

        [ColumnInfo(12, 2, System.Data.DbType.Decimal, false, @"D_WARTOSC")]
        protected decimal _wartsn_inw = 0;
        public decimal WARTSN_INW
        {
            get { return _wartsn_inw; }
            set { SetField<decimal>(ref _wartsn_inw, value, "WARTSN_INW"); }
        }

        [ColumnInfo(10, 3, System.Data.DbType.Decimal, false, @"D_ILOSC")]
        protected decimal _ilosc_m = 0;
        public decimal ILOSC_M
        {
            get { return _ilosc_m; }
            set { SetField<decimal>(ref _ilosc_m, value, "ILOSC_M"); }
        }

        [ColumnInfo(12, 2, System.Data.DbType.Decimal, false, @"D_WARTOSC")]
        protected decimal _wartzn_m = 0;
        public decimal WARTZN_M
        {
            get { return _wartzn_m; }
            set { SetField<decimal>(ref _wartzn_m, value, "WARTZN_M"); }
        }

        [ColumnInfo(12, 2, System.Data.DbType.Decimal, false, @"D_WARTOSC")]
        protected decimal _wartsn_m = 0;
        public decimal WARTSN_M
        {
            get { return _wartsn_m; }
            set { SetField<decimal>(ref _wartsn_m, value, "WARTSN_M"); }
        }

        [ColumnInfo(10, 3, System.Data.DbType.Decimal, false, @"D_ILOSC")]
        protected decimal _ilosc_s = 0;
        public decimal ILOSC_S
        {
            get { return _ilosc_s; }
            set { SetField<decimal>(ref _ilosc_s, value, "ILOSC_S"); }
        }

        [ColumnInfo(12, 2, System.Data.DbType.Decimal, false, @"D_WARTOSC")]
        protected decimal _wartzn_s = 0;
        public decimal WARTZN_S
        {
            get { return _wartzn_s; }
            set { SetField<decimal>(ref _wartzn_s, value, "WARTZN_S"); }
        }

        [ColumnInfo(12, 2, System.Data.DbType.Decimal, false, @"D_WARTOSC")]
        protected decimal _wartsn_s = 0;
        public decimal WARTSN_S
        {
            get { return _wartsn_s; }
            set { SetField<decimal>(ref _wartsn_s, value, "WARTSN_S"); }
        }

        // This field has the same attribute as VATPROC. It is also the field named in the
        // class-level Exclude list, so it is handled apart from the others.
        [ColumnInfo(5, 2, System.Data.DbType.Decimal, false, @"D_PROCENT")]
        protected decimal _vatproc_inw = 0;
        public decimal VATPROC_INW
        {
            get { return _vatproc_inw; }
            set { SetField<decimal>(ref _vatproc_inw, value, "VATPROC_INW"); }
        }

        public clsINWP() 
        {
            // Marks the new, unloaded instance through the inherited _IsNull flag.
            _IsNull = true;
        }

        // new clsINWP(7m) becomes this(7m, null), so the row is read with no transaction.
        public clsINWP(decimal pINWP)
            : this(pINWP, null)
        { }

        public clsINWP(decimal pINWP, SqlTransaction pTrans)
        {
            // With a zero key the constructor returns before Construct, and every column keeps its
            // initializer: zeros and empty strings.
            if (pINWP == decimal.Zero)
                return;

            try
            {
                base.Construct(pINWP, pTrans, this);
            }
            catch (Exception)
            {
                // Rethrows Construct's exception unchanged, with its original stack trace.
                throw;
            }
        }
    }
}
