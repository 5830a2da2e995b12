/*
 * Maps a row of the MART table, the widest of the MAR, MARM and MART classes. It holds its own id,
 * MARM and MAR ids, the IC_MAR, IC_MOD and IC_TYP decimals, an IC_WSK code, a name, a type and a
 * DATAOD and DATADO pair. It then holds two one-character flags, five int columns, a POJLIT
 * decimal, a body text, a sort value and a code text. Column properties write through SetField
 * with their own name, and an extra Display property sits outside that scheme. Construction marks
 * an empty object with _IsNull or, for a non-zero id, hands it to Construct with an optional
 * SqlTransaction.
 */
namespace DAL
{
    #region Using Directives

    using System;
    using System.Data;
    using System.Data.SqlClient;

    using Microsoft.ApplicationBlocks.Data;

    #endregion

    public class clsMART : DalBase<clsMART>
    {
        #region protected variables

        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _mart = default(decimal);

        /// <summary>
        /// MARM and MAR here both carry a false flag, whereas clsMARM gives its MAR reference a
        /// true one.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _marm = default(decimal);

        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _mar = default(decimal);

        [ColumnInfo(10, 3, DbType.Decimal, false, "D_ILOSC")]
        protected decimal _ic_mar = default(decimal);

        [ColumnInfo(10, 3, DbType.Decimal, false, "D_ILOSC")]
        protected decimal _ic_mod = default(decimal);

        /// <summary>
        /// IC_TYP has no counterpart in clsMARM; it shares the D_ILOSC attributes of IC_MAR and
        /// IC_MOD.
        /// </summary>
        [ColumnInfo(10, 3, DbType.Decimal, false, "D_ILOSC")]
        protected decimal _ic_typ = default(decimal);

        /// <summary>
        /// Three-character D_KOD string, the same attributes as IC_WSK in clsMARM.
        /// </summary>
        [ColumnInfo(3, 0, DbType.String, false, "D_KOD")]
        protected string _ic_wsk = string.Empty;

        [ColumnInfo(255, 0, DbType.String, false, "D_OPIS")]
        protected string _nazwa = string.Empty;

        [ColumnInfo(1, 0, DbType.String, false, "D_SYMBOL")]
        protected string _typ = string.Empty;

        /// <summary>
        /// Dates default to DateTime.MinValue and carry a true flag, as in clsMARM and clsKTHR.
        /// </summary>
        [ColumnInfo(0, 0, DbType.DateTime, true, "D_DATA")]
        protected DateTime _dataod = DateTime.MinValue;

        [ColumnInfo(0, 0, DbType.DateTime, true, "D_DATA")]
        protected DateTime _datado = DateTime.MinValue;

        /// <summary>
        /// ABS and ASR are one-character D_LOGIC strings, the same attributes as SPRZVAT in clsKTH;
        /// they start empty.
        /// </summary>
        [ColumnInfo(1, 0, DbType.String, false, "D_LOGIC")]
        protected string _abs = string.Empty;

        [ColumnInfo(1, 0, DbType.String, false, "D_LOGIC")]
        protected string _asr = string.Empty;

        /// <summary>
        /// POJTECH, POJPODATK, CYL, KM and KW are ints with length 10 and type name D_ILOSCK,
        /// starting at 0.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Int32, false, "D_ILOSCK")]
        protected int _pojtech = 0;

        [ColumnInfo(10, 0, DbType.Int32, false, "D_ILOSCK")]
        protected int _pojpodatk = 0;

        /// <summary>
        /// POJLIT sits among the ints but is a decimal with the D_ILOSC attributes, so its property
        /// takes decimal values.
        /// </summary>
        [ColumnInfo(10, 3, DbType.Decimal, false, "D_ILOSC")]
        protected decimal _pojlit = default(decimal);

        [ColumnInfo(10, 0, DbType.Int32, false, "D_ILOSCK")]
        protected int _cyl = 0;

        [ColumnInfo(10, 0, DbType.Int32, false, "D_ILOSCK")]
        protected int _km = 0;

        [ColumnInfo(10, 0, DbType.Int32, false, "D_ILOSCK")]
        protected int _kw = 0;

        /// <summary>
        /// NADWOZIE and KODYSIL use the plain varchar type name, with lengths 50 and 100.
        /// </summary>
        [ColumnInfo(50, 0, DbType.String, false, "varchar")]
        protected string _nadwozie = string.Empty;

        /// <summary>
        /// TYPSORT mirrors MODSORT in clsMARM: a decimal with D_ILOSC attributes.
        /// </summary>
        [ColumnInfo(10, 3, DbType.Decimal, false, "D_ILOSC")]
        protected decimal _typsort = default(decimal);

        [ColumnInfo(100, 0, DbType.String, false, "varchar")]
        protected string _kodysil = string.Empty;
        #endregion

        #region public properties

        /// <summary>
        /// Like every column property here, the setter passes its own name, "MART", as the string
        /// argument to SetField.
        /// </summary>
        public decimal MART
        {
            get
            {
                return _mart;
            }
            set
            {
                SetField<decimal>(ref _mart, value, "MART");
            }
        }

        public decimal MARM
        {
            get
            {
                return _marm;
            }
            set
            {
                SetField<decimal>(ref _marm, value, "MARM");
            }
        }

        public decimal MAR
        {
            get
            {
                return _mar;
            }
            set
            {
                SetField<decimal>(ref _mar, value, "MAR");
            }
        }

        public decimal IC_MAR
        {
            get
            {
                return _ic_mar;
            }
            set
            {
                SetField<decimal>(ref _ic_mar, value, "IC_MAR");
            }
        }

        public decimal IC_MOD
        {
            get
            {
                return _ic_mod;
            }
            set
            {
                SetField<decimal>(ref _ic_mod, value, "IC_MOD");
            }
        }

        public decimal IC_TYP
        {
            get
            {
                return _ic_typ;
            }
            set
            {
                SetField<decimal>(ref _ic_typ, value, "IC_TYP");
            }
        }

        public string IC_WSK
        {
            get
            {
                return _ic_wsk;
            }
            set
            {
                SetField<string>(ref _ic_wsk, value, "IC_WSK");
            }
        }

        public string NAZWA
        {
            get
            {
                return _nazwa;
            }
            set
            {
                SetField<string>(ref _nazwa, value, "NAZWA");
            }
        }

        public string TYP
        {
            get
            {
                return _typ;
            }
            set
            {
                SetField<string>(ref _typ, value, "TYP");
            }
        }

        public DateTime DATAOD
        {
            get
            {
                return _dataod;
            }
            set
            {
                SetField<DateTime>(ref _dataod, value, "DATAOD");
            }
        }

        public DateTime DATADO
        {
            get
            {
                return _datado;
            }
            set
            {
                SetField<DateTime>(ref _datado, value, "DATADO");
            }
        }

        public string ABS
        {
            get
            {
                return _abs;
            }
            set
            {
                SetField<string>(ref _abs, value, "ABS");
            }
        }

        public string ASR
        {
            get
            {
                return _asr;
            }
            set
            {
                SetField<string>(ref _asr, value, "ASR");
            }
        }

        /// <summary>
        /// Int properties pass int to SetField. Moving a column between int and decimal means
        /// changing the field, the property type and this generic argument together.
        /// </summary>
        public int POJTECH
        {
            get
            {
                return _pojtech;
            }
            set
            {
                SetField<int>(ref _pojtech, value, "POJTECH");
            }
        }

        public int POJPODATK
        {
            get
            {
                return _pojpodatk;
            }
            set
            {
                SetField<int>(ref _pojpodatk, value, "POJPODATK");
            }
        }

        /// <summary>
        /// Declared decimal, so assigning an int value widens implicitly, while a double needs an
        /// explicit cast.
        /// </summary>
        public decimal POJLIT
        {
            get
            {
                return _pojlit;
            }
            set
            {
                SetField<decimal>(ref _pojlit, value, "POJLIT");
            }
        }

        public int CYL
        {
            get
            {
                return _cyl;
            }
            set
            {
                SetField<int>(ref _cyl, value, "CYL");
            }
        }

        public int KM
        {
            get
            {
                return _km;
            }
            set
            {
                SetField<int>(ref _km, value, "KM");
            }
        }

        public int KW
        {
            get
            {
                return _kw;
            }
            set
            {
                SetField<int>(ref _kw, value, "KW");
            }
        }

        public string NADWOZIE
        {
            get
            {
                return _nadwozie;
            }
            set
            {
                SetField<string>(ref _nadwozie, value, "NADWOZIE");
            }
        }

        public decimal TYPSORT
        {
            get
            {
                return _typsort;
            }
            set
            {
                SetField<decimal>(ref _typsort, value, "TYPSORT");
            }
        }

        public string KODYSIL
        {
            get
            {
                return _kodysil;
            }
            set
            {
                SetField<string>(ref _kodysil, value, "KODYSIL");
            }
        }
        #endregion

        protected override string TableName
        {
            // Returns the fixed literal MART.
            get { return "MART"; }
        }
        /// <summary>
        /// Display has no ColumnInfo-attributed backing field, and its setter does not call
        /// SetField, so assigning it takes a different path from the column properties.
        /// </summary>
        public string Display { get; set; }

        #region Constructors

        /// <summary>
        /// Leaves every column at its declared default and sets _IsNull. Display stays null, as an
        /// auto-property without an initializer.
        /// </summary>
        public clsMART()
        {
            _IsNull = true;
        }

        /// <summary>
        /// Passes a null transaction on: new clsMART(3) becomes clsMART(3, null).
        /// </summary>
        public clsMART(decimal pMART) : this(pMART, default(SqlTransaction))
        {
        }

        public clsMART(decimal pMART, SqlTransaction pTrans)
        {
            // Returns before Construct for 0, leaving Display null and every column at its
            // default.
            if (pMART == 0) return;
            try
            {
                // Construct receives this instance together with the id and transaction; Display
                // is not among the attributed fields.
                Construct(pMART, pTrans, this);
            }
            catch (Exception ex)
            {
                // throw; keeps the original stack trace, so a load failure surfaces from the
                // constructor itself and no object is produced.
                throw;
            }
        }
        #endregion
    }
}
