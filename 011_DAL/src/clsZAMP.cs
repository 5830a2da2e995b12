/*
 * Maps one row of the ZAMP table onto a DalBase<clsZAMP> object. A constructor given a nonzero key
 * passes that key, an optional SqlTransaction and the new instance to the inherited Construct. Key
 * 0 or the parameterless constructor leaves every field at its initializer. Most public properties
 * read a protected backing field and write through the inherited SetField; GOTOWE and the
 * auto-property Towar are the exceptions. Each backing field carries a ColumnInfo attribute that
 * records two sizes, a DbType, a flag and a SQL type name beside the value it holds.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.Data;


namespace DAL
{
    public class clsZAMP : DalBase<clsZAMP>
    {
        /// <summary>
        /// Overrides the base member so the shared DalBase&lt;T&gt; code gets this class's own
        /// table name rather than one defined in the base.
        /// </summary>
        protected override string TableName
        {
            get { return "ZAMP"; }
        }

        #region Constructors
        /// <summary>
        /// Builds an empty instance to be filled by hand.
        /// </summary>
        public clsZAMP()
        {
            // _IsNull is inherited from the base and is set to true only here; the keyed
            // constructors never assign it.
            _IsNull = true;
        }

        /// <summary>
        /// Passes null for the SqlTransaction, so a nonzero key reaches Construct with no
        /// transaction attached.
        /// </summary>
        public clsZAMP(decimal pZAMP)
            : this(pZAMP, null)
        {

        }

        public clsZAMP(decimal pZAMP, SqlTransaction pTrans)
        {
            // A key of 0 returns at once, so Construct is never called and every field keeps its
            // initializer (0, an empty string or DateTime.MinValue). For example, new clsZAMP(0)
            // makes no call, while new clsZAMP(15) goes on to Construct.
            if (pZAMP == 0) return;

            try
            {
                // Passing this lets the base work on the very instance under construction rather
                // than on a separate object.
                Construct(pZAMP, pTrans, this);
            }
            catch (Exception)
            {
                // The bare throw rethrows the original exception with its stack trace intact.
                // Because the exception escapes the constructor, the caller receives no instance
                // at all.
                throw;
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Among the fields of this class, the fourth ColumnInfo argument is true only on _wal,
        /// _prc and _datazam; every other field passes false.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _zamp = 0;
        public decimal ZAMP
        {
            get => _zamp;
            // The field is passed by reference, so SetField itself performs the store. Every
            // property here works this way except Towar and GOTOWE.
            set => SetField(ref _zamp, value);
        }
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _zamn = 0;

        public decimal ZAMN
        {
            get => _zamn;
            set => SetField(ref _zamn, value);
        }
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _vat = 0;

        public decimal VAT
        {
            get => _vat;
            set => SetField(ref _vat, value);
        }
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _jmi = 0;

        public decimal JMI
        {
            get => _jmi;
            set => SetField(ref _jmi, value);
        }
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _tow = 0;

        public decimal TOW
        {
            get => _tow;
            set => SetField(ref _tow, value);
        }
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _mag = 0;

        public decimal MAG
        {
            get => _mag;
            set => SetField(ref _mag, value);
        }
        /// <summary>
        /// _lp is an int tagged DbType.Int32 and D_ILOSCK, unlike the decimal D_ID fields around
        /// it.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Int32, false, "D_ILOSCK")]
        protected int _lp = 0;

        public int LP
        {
            get => _lp;
            set => SetField(ref _lp, value);
        }
        [ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
        protected decimal _wal = 0;

        public decimal WAL
        {
            get => _wal;
            set => SetField(ref _wal, value);
        }

        /// <summary>
        /// _typ and _status share the same settings: size 1, a string type and D_SYMBOL.
        /// </summary>
        [ColumnInfo(1, 0, DbType.String, false, "D_SYMBOL")]
        protected string _typ = string.Empty;
        public string TYP
        {
            get => _typ;
            set => SetField(ref _typ, value);
        }
        [ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
        protected decimal _prc = 0;

        public decimal PRC
        {
            get => _prc;
            set => SetField(ref _prc, value);
        }

        [ColumnInfo(3, 0, DbType.String, false, "D_KOD")]
        protected string _rodzaj = string.Empty;
        public string RODZAJ
        {
            get => _rodzaj;
            set => SetField(ref _rodzaj, value);
        }

        [ColumnInfo(1, 0, DbType.String, false, "D_SYMBOL")]
        protected string _status = string.Empty;
        public string STATUS
        {
            get => _status;
            set => SetField(ref _status, value);
        }
        [ColumnInfo(6, 0, DbType.String, false, "D_KODSAFO")]
        protected string _tow_kod = string.Empty;

        public string TOW_KOD
        {
            get => _tow_kod;
            set => SetField(ref _tow_kod, value);
        }
        /// <summary>
        /// _ilosc and _rabat use sizes 10 and 3 with D_ILOSC, whereas the two D_CENA fields below
        /// use 9 and 2.
        /// </summary>
        [ColumnInfo(10, 3, DbType.Decimal, false, "D_ILOSC")]
        protected decimal _ilosc = 0;

        public decimal ILOSC
        {
            get => _ilosc;
            set => SetField(ref _ilosc, value);
        }
        [ColumnInfo(9, 2, DbType.Decimal, false, "D_CENA")]
        protected decimal _cenazn = 0;

        public decimal CENAZN
        {
            get => _cenazn;
            set => SetField(ref _cenazn, value);
        }
        [ColumnInfo(9, 2, DbType.Decimal, false, "D_CENA")]
        protected decimal _cenazb = 0;

        public decimal CENAZB
        {
            get => _cenazb;
            set => SetField(ref _cenazb, value);
        }
        /// <summary>
        /// Here the type name numeric(11,2) matches the first two arguments, 11 and 2, so these
        /// columns hold at most 999999999.99.
        /// </summary>
        [ColumnInfo(11, 2, DbType.Decimal, false, "numeric(11,2)")]
        protected decimal _cenasn = 0;

        public decimal CENASN
        {
            get => _cenasn;
            set => SetField(ref _cenasn, value);
        }
        [ColumnInfo(11, 2, DbType.Decimal, false, "numeric(11,2)")]
        protected decimal _cenasb = 0;

        public decimal CENASB
        {
            get => _cenasb;
            set => SetField(ref _cenasb, value);
        }
        [ColumnInfo(5, 2, DbType.Decimal, false, "D_PROCENT")]
        protected decimal _vatproc = 0;

        public decimal VATPROC
        {
            get => _vatproc;
            set => SetField(ref _vatproc, value);
        }
        /// <summary>
        /// _datazam starts at DateTime.MinValue, which is the value an instance keeps when no key
        /// was loaded.
        /// </summary>
        [ColumnInfo(0, 0, DbType.DateTime, true, "D_DATA")]
        protected DateTime _datazam = DateTime.MinValue;

        public DateTime DATAZAM
        {
            get => _datazam;
            set => SetField(ref _datazam, value);
        }
        [ColumnInfo(3, 0, DbType.String, false, "D_KOD")]
        protected string _prckod = string.Empty;

        public string PRCKOD
        {
            get => _prckod;
            set => SetField(ref _prckod, value);
        }
        [ColumnInfo(10, 3, DbType.Decimal, false, "D_ILOSC")]
        protected decimal _rabat = 0;

        public decimal RABAT
        {
            get => _rabat;
            set => SetField(ref _rabat, value);
        }
        /// <summary>
        /// _wartsn and _wartsb both use size 12 and scale 2 under D_WARTOSC, a wider range than the
        /// 11,2 price fields.
        /// </summary>
        [ColumnInfo(12, 2, DbType.Decimal, false, "D_WARTOSC")]
        protected decimal _wartsn = 0;

        public decimal WARTSN
        {
            get => _wartsn;
            set => SetField(ref _wartsn, value);
        }
        [ColumnInfo(12, 2, DbType.Decimal, false, "D_WARTOSC")]
        protected decimal _wartsb = 0;

        public decimal WARTSB
        {
            get => _wartsb;
            set => SetField(ref _wartsb, value);
        }
        [ColumnInfo(5, 0, DbType.Int16, false, "smallint")]
        protected int _czas = 0;

        public int CZAS
        {
            get => _czas;
            set => SetField(ref _czas, value);
        }
        [ColumnInfo(1, 0, DbType.Int16, false, "char(1)")]
        protected string _nb = string.Empty;

        public string NB
        {
            get => _nb;
            set => SetField(ref _nb, value);
        }
        /// <summary>
        /// Towar is a nullable auto-property with no ColumnInfo attribute and no backing field of
        /// its own. It therefore starts as null, and nothing in this class ties it to a column.
        /// </summary>
        public bool? Towar { get; set; }
        [ColumnInfo(1, 0, DbType.Boolean, false, "bit")]
        protected bool _gotowe;
        /// <summary>
        /// The setter assigns _gotowe directly instead of calling SetField, so a write here skips
        /// whatever SetField does for the other properties.
        /// </summary>
        public bool GOTOWE { get => _gotowe; set => _gotowe = value; }

        #endregion
    }
}
