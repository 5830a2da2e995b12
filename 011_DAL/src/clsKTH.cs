/*
 * Maps one row of the KTH table onto an object derived from DalBase<clsKTH>, with TableName
 * supplying the table name. Each protected field carries a ColumnInfo attribute with a length, a
 * second numeric argument, a DbType, a true or false flag and a type name. Each public property
 * exposes one field: it reads the field directly and writes it through SetField, passing its own
 * name as a string. Construction takes one of two paths. The parameterless constructor marks the
 * object with _IsNull, while the id constructors pass a non-zero id, an optional transaction and
 * this instance to Construct.
 */
namespace DAL
{
    #region Using Directives

    using System;
    using System.Data;
    using System.Data.SqlClient;

    using Microsoft.ApplicationBlocks.Data;

    #endregion

    /// <summary>
    /// The generic argument is the class itself, so DalBase members are typed to clsKTH. Following
    /// the pattern of every column here, a new column needs both an attributed field and a matching
    /// property.
    /// </summary>
    public class clsKTH : DalBase<clsKTH>
    {
        #region protected variables

        /// <summary>
        /// KTH shares its name with the table and with the pKTH constructor parameter. Its flag is
        /// false, whereas _kth_kth below has it true, though both use the D_ID type name.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _kth = default(decimal);

        /// <summary>
        /// A second decimal id in the same row with the same D_ID type name as _kth; like every
        /// decimal field here it starts at 0.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
        protected decimal _kth_kth = default(decimal);

        /// <summary>
        /// String fields start as string.Empty rather than null, so reading an unset column from a
        /// new object gives an empty string.
        /// </summary>
        [ColumnInfo(6, 0, DbType.String, false, "D_INDKON")]
        protected string _indeks = string.Empty;

        [ColumnInfo(6, 0, DbType.String, false, "D_KODSAFO")]
        protected string _kh_kod = string.Empty;

        /// <summary>
        /// Unlike most string fields here, the type name is the plain "varchar" rather than a D_
        /// prefixed name, and the length is 25.
        /// </summary>
        [ColumnInfo(25, 0, DbType.String, false, "varchar")]
        protected string _nazwa = string.Empty;

        /// <summary>
        /// Length 200, far wider than NAZWA's 25, though the two are exposed as separate
        /// properties.
        /// </summary>
        [ColumnInfo(200, 0, DbType.String, false, "D_NAZWAD")]
        protected string _nazwad = string.Empty;

        [ColumnInfo(3, 0, DbType.String, false, "D_KOD")]
        protected string _panstwo = string.Empty;

        /// <summary>
        /// The same length 40 and D_NAZWA type name are reused by ADRES, TELEFON, FAX, MAIL and
        /// KRAJ, so the type name alone does not identify a column; the field and property names
        /// do.
        /// </summary>
        [ColumnInfo(40, 0, DbType.String, false, "D_NAZWA")]
        protected string _miasto = string.Empty;

        [ColumnInfo(10, 0, DbType.String, false, "D_KODPOCZTOWY")]
        protected string _kodpoczt = string.Empty;

        [ColumnInfo(40, 0, DbType.String, false, "D_NAZWA")]
        protected string _adres = string.Empty;

        /// <summary>
        /// One-character field; TYP, SPRZVAT and SPRZDOK all have length 1, with SPRZVAT using
        /// D_LOGIC instead of D_SYMBOL.
        /// </summary>
        [ColumnInfo(1, 0, DbType.String, false, "D_SYMBOL")]
        protected string _typ = string.Empty;

        [ColumnInfo(1, 0, DbType.String, false, "D_LOGIC")]
        protected string _sprzvat = string.Empty;

        [ColumnInfo(3, 0, DbType.String, false, "D_KOD")]
        protected string _walkod = string.Empty;

        [ColumnInfo(1, 0, DbType.String, false, "D_SYMBOL")]
        protected string _sprzdok = string.Empty;

        /// <summary>
        /// The only int column in this class; it starts at 0 and its type name is D_ILOSCK.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Int32, false, "D_ILOSCK")]
        protected int _sprztermin = 0;

        [ColumnInfo(15, 0, DbType.String, false, "D_NIP")]
        protected string _nip = string.Empty;

        /// <summary>
        /// REGON reuses NIP's length 15 and D_NIP type name.
        /// </summary>
        [ColumnInfo(15, 0, DbType.String, false, "D_NIP")]
        protected string _regon = string.Empty;

        /// <summary>
        /// PESEL and DOKUMENT share length 10 and the D_NAZWAK type name.
        /// </summary>
        [ColumnInfo(10, 0, DbType.String, false, "D_NAZWAK")]
        protected string _pesel = string.Empty;

        [ColumnInfo(40, 0, DbType.String, false, "D_NAZWA")]
        protected string _telefon = string.Empty;

        [ColumnInfo(40, 0, DbType.String, false, "D_NAZWA")]
        protected string _fax = string.Empty;

        [ColumnInfo(40, 0, DbType.String, false, "D_NAZWA")]
        protected string _mail = string.Empty;

        [ColumnInfo(200, 0, DbType.String, false, "D_NAZWAD")]
        protected string _banknazwa = string.Empty;

        [ColumnInfo(200, 0, DbType.String, false, "D_NAZWAD")]
        protected string _bankkonto = string.Empty;

        [ColumnInfo(40, 0, DbType.String, false, "D_NAZWA")]
        protected string _kraj = string.Empty;

        [ColumnInfo(10, 0, DbType.String, false, "D_NAZWAK")]
        protected string _dokument = string.Empty;

        /// <summary>
        /// RABN is a decimal with the D_ID type name and a true flag, like KTH_KTH.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
        protected decimal _rabn = default(decimal);

        /// <summary>
        /// Last column field: length 20 with the plain varchar type name.
        /// </summary>
        [ColumnInfo(20, 0, DbType.String, false, "varchar")]
        protected string _rodo_skad = string.Empty;
        #endregion

        #region public properties

        /// <summary>
        /// The getter returns the field directly. The setter passes the field by reference, the new
        /// value and the literal "KTH" to SetField. Keep that literal equal to the property name
        /// when renaming, because the string is the only name SetField receives.
        /// </summary>
        public decimal KTH
        {
            get
            {
                return _kth;
            }
            set
            {
                SetField<decimal>(ref _kth, value, "KTH");
            }
        }

        public decimal KTH_KTH
        {
            get
            {
                return _kth_kth;
            }
            set
            {
                SetField<decimal>(ref _kth_kth, value, "KTH_KTH");
            }
        }

        public string INDEKS
        {
            get
            {
                return _indeks;
            }
            set
            {
                SetField<string>(ref _indeks, value, "INDEKS");
            }
        }

        public string KH_KOD
        {
            get
            {
                return _kh_kod;
            }
            set
            {
                SetField<string>(ref _kh_kod, value, "KH_KOD");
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

        public string NAZWAD
        {
            get
            {
                return _nazwad;
            }
            set
            {
                SetField<string>(ref _nazwad, value, "NAZWAD");
            }
        }

        public string PANSTWO
        {
            get
            {
                return _panstwo;
            }
            set
            {
                SetField<string>(ref _panstwo, value, "PANSTWO");
            }
        }

        public string MIASTO
        {
            get
            {
                return _miasto;
            }
            set
            {
                SetField<string>(ref _miasto, value, "MIASTO");
            }
        }

        public string KODPOCZT
        {
            get
            {
                return _kodpoczt;
            }
            set
            {
                SetField<string>(ref _kodpoczt, value, "KODPOCZT");
            }
        }

        public string ADRES
        {
            get
            {
                return _adres;
            }
            set
            {
                SetField<string>(ref _adres, value, "ADRES");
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

        public string SPRZVAT
        {
            get
            {
                return _sprzvat;
            }
            set
            {
                SetField<string>(ref _sprzvat, value, "SPRZVAT");
            }
        }

        public string WALKOD
        {
            get
            {
                return _walkod;
            }
            set
            {
                SetField<string>(ref _walkod, value, "WALKOD");
            }
        }

        public string SPRZDOK
        {
            get
            {
                return _sprzdok;
            }
            set
            {
                SetField<string>(ref _sprzdok, value, "SPRZDOK");
            }
        }

        /// <summary>
        /// The generic argument of SetField follows the field type: int here, decimal for ids and
        /// string for text.
        /// </summary>
        public int SPRZTERMIN
        {
            get
            {
                return _sprztermin;
            }
            set
            {
                SetField<int>(ref _sprztermin, value, "SPRZTERMIN");
            }
        }

        public string NIP
        {
            get
            {
                return _nip;
            }
            set
            {
                SetField<string>(ref _nip, value, "NIP");
            }
        }

        public string REGON
        {
            get
            {
                return _regon;
            }
            set
            {
                SetField<string>(ref _regon, value, "REGON");
            }
        }

        public string PESEL
        {
            get
            {
                return _pesel;
            }
            set
            {
                SetField<string>(ref _pesel, value, "PESEL");
            }
        }

        public string TELEFON
        {
            get
            {
                return _telefon;
            }
            set
            {
                SetField<string>(ref _telefon, value, "TELEFON");
            }
        }

        public string FAX
        {
            get
            {
                return _fax;
            }
            set
            {
                SetField<string>(ref _fax, value, "FAX");
            }
        }

        public string MAIL
        {
            get
            {
                return _mail;
            }
            set
            {
                SetField<string>(ref _mail, value, "MAIL");
            }
        }

        public string BANKNAZWA
        {
            get
            {
                return _banknazwa;
            }
            set
            {
                SetField<string>(ref _banknazwa, value, "BANKNAZWA");
            }
        }

        public string BANKKONTO
        {
            get
            {
                return _bankkonto;
            }
            set
            {
                SetField<string>(ref _bankkonto, value, "BANKKONTO");
            }
        }

        public string KRAJ
        {
            get
            {
                return _kraj;
            }
            set
            {
                SetField<string>(ref _kraj, value, "KRAJ");
            }
        }

        public string DOKUMENT
        {
            get
            {
                return _dokument;
            }
            set
            {
                SetField<string>(ref _dokument, value, "DOKUMENT");
            }
        }

        public decimal RABN
        {
            get
            {
                return _rabn;
            }
            set
            {
                SetField<decimal>(ref _rabn, value, "RABN");
            }
        }

        public string RODO_SKAD
        {
            get
            {
                return _rodo_skad;
            }
            set
            {
                SetField<string>(ref _rodo_skad, value, "RODO_SKAD");
            }
        }
        #endregion

        /// <summary>
        /// "KTH" is returned as a fixed literal, so renaming the class does not change the table
        /// name this property gives.
        /// </summary>
        protected override string TableName
        {
            get { return "KTH"; }
        }

        #region Constructors

        /// <summary>
        /// Sets _IsNull to true and loads nothing, leaving every field at its declared default.
        /// </summary>
        public clsKTH()
        {
            _IsNull = true;
        }

        /// <summary>
        /// Chains to the two-argument constructor with a null transaction: new clsKTH(7) runs as
        /// clsKTH(7, null) and then Construct(7, null, this).
        /// </summary>
        public clsKTH(decimal pKTH) : this(pKTH, default(SqlTransaction))
        {
        }

        /// <summary>
        /// A pKTH of 0 returns at once, so Construct is never called. Unlike the parameterless
        /// constructor, this path does not set _IsNull. Any other value, negative ones included, is
        /// passed on.
        /// </summary>
        public clsKTH(decimal pKTH, SqlTransaction pTrans)
        {
            if (pKTH == 0) return;
            try
            {
                // Passes this instance so Construct can fill its fields; pTrans is null when the
                // one-argument constructor was used.
                Construct(pKTH, pTrans, this);
            }
            catch (Exception ex)
            {
                // throw; rethrows the caught exception with its original stack trace. A failure in
                // Construct therefore reaches the caller of the constructor, and the new
                // expression yields no object.
                throw;
            }
        }
        #endregion
    }
}
