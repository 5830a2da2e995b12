/*
 * Declares one mapped entity per database table. Each class derives from DalBase with itself as
 * the type argument, so the base reflection, list, CRUD and lock methods work on it. Each
 * protected field carries a ColumnInfo attribute, which CreateParameters reads for parameter type,
 * size, precision and nullability. Each public property writes through SetField, so a changed
 * value sets IsDirty and raises PropertyChanged under that property's name. A field name, minus
 * its underscore and upper-cased, gives the column and parameter name. Each class has an empty
 * constructor and an Id constructor that loads one row through Construct, skipping the query for a
 * zero Id.
 */
using System;
using Microsoft.ApplicationBlocks.Data;
using System.Data.SqlClient;
using System.Data;

namespace DAL
{
    /// <summary>
    /// TableName "OPO" makes the base class call OPO_DODAJ, OPO_POPRAW and OPO_USUN. Construct
    /// filters with WHERE OPO = id, and locks are keyed under "OPO".
    /// </summary>
    public class clsOPO : DalBase<clsOPO>
    {
        protected override string TableName { get { return "OPO"; } }

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, false, "D_ID")]
        protected decimal _opo = default(decimal);
        public decimal OPO
        {
            get { return this._opo; }
            set { SetField(ref this._opo, value, "OPO"); }
        }

        /// <summary>
        /// A string column becomes an NVarChar parameter of the declared length, 10 here. Because
        /// the column is not nullable, a null assigned through ZASTOS is sent as an empty string
        /// rather than NULL.
        /// </summary>
        [ColumnInfo(10, 0, System.Data.DbType.String, false, "D_NAZWAK")]
        protected string _zastos = string.Empty;
        public string ZASTOS
        {
            get { return this._zastos; }
            set { SetField(ref this._zastos, value, "ZASTOS"); }
        }

        [ColumnInfo(10, 0, System.Data.DbType.String, false, "D_NAZWAK")]
        protected string _sezon = string.Empty;
        public string SEZON
        {
            get { return this._sezon; }
            set { SetField(ref this._sezon, value, "SEZON"); }
        }

        /// <summary>
        /// Declared length 40 gives PRODUC an NVarChar(40) parameter. Its empty-string initializer
        /// means an untouched instance sends "" on Insert.
        /// </summary>
        [ColumnInfo(40, 0, System.Data.DbType.String, false, "D_NAZWA")]
        protected string _produc = string.Empty;
        public string PRODUC
        {
            get { return this._produc; }
            set { SetField(ref this._produc, value, "PRODUC"); }
        }

        [ColumnInfo(40, 0, System.Data.DbType.String, false, "D_NAZWA")]
        protected string _bieznik = string.Empty;
        public string BIEZNIK
        {
            get { return this._bieznik; }
            set { SetField(ref this._bieznik, value, "BIEZNIK"); }
        }

        /// <summary>
        /// Int32 columns take no special branch in CreateParameters. The parameter keeps the
        /// attribute's DbType and the int value as is, and a NULL read leaves 0.
        /// </summary>
        [ColumnInfo(10, 0, System.Data.DbType.Int32, false, "D_ILOSCK")]
        protected int _szer = 0;
        public int SZER
        {
            get { return this._szer; }
            set { SetField(ref this._szer, value, "SZER"); }
        }

        [ColumnInfo(10, 0, System.Data.DbType.Int32, false, "D_ILOSCK")]
        protected int _profil = 0;
        public int PROFIL
        {
            get { return this._profil; }
            set { SetField(ref this._profil, value, "PROFIL"); }
        }

        [ColumnInfo(10, 0, System.Data.DbType.Int32, false, "D_ILOSCK")]
        protected int _sred = 0;
        public int SRED
        {
            get { return this._sred; }
            set { SetField(ref this._sred, value, "SRED"); }
        }

        /// <summary>
        /// INDPR has the same length-10 string rules as ZASTOS and SEZON. Assigning the value it
        /// already holds returns false from SetField and leaves IsDirty unchanged.
        /// </summary>
        [ColumnInfo(10, 0, System.Data.DbType.String, false, "D_NAZWAK")]
        protected string _indpr = string.Empty;
        public string INDPR
        {
            get { return this._indpr; }
            set { SetField(ref this._indpr, value, "INDPR"); }
        }


        /// <summary>
        /// The instance holds no row and all fields keep their initializers. Insert on it lets
        /// OPO_DODAJ supply the key, which AssignResult then writes into _opo.
        /// </summary>
        public clsOPO() { _IsNull = true; }
        public clsOPO(decimal pOPO) : this(pOPO, null) { }
        /// <summary>
        /// A zero key returns before any query, leaving the instance as empty as the parameterless
        /// constructor does. A key with no matching row also leaves IsNull true and the fields at
        /// their defaults. Exceptions from Construct reach the caller unchanged.
        /// </summary>
        public clsOPO(decimal pOPO, SqlTransaction pTrans)
        {
            if (pOPO == 0) return;
            try
            {
                this.Construct(pOPO, pTrans, this);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// Besides the key, POJ holds four non-nullable D_ID columns (KTH, MART, MAR, MARM), three
    /// nullable dates and several strings.
    /// </summary>
    public class clsPOJ : DalBase<clsPOJ>
    {
        protected override string TableName { get { return "POJ"; } }

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, false, "D_ID")]
        protected decimal _poj = default(decimal);
        public decimal POJ
        {
            get { return this._poj; }
            set { SetField(ref this._poj, value, "POJ"); }
        }

        /// <summary>
        /// KTH is non-nullable, so the zero check in CreateParameters does not apply and 0 is sent
        /// as a real value. clsPOJT.KTH is nullable and sends NULL for 0 instead.
        /// </summary>
        [ColumnInfo(10, 0, System.Data.DbType.Decimal, false, "D_ID")]
        protected decimal _kth = default(decimal);
        public decimal KTH
        {
            get { return this._kth; }
            set { SetField(ref this._kth, value, "KTH"); }
        }

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, false, "D_ID")]
        protected decimal _mart = default(decimal);
        public decimal MART
        {
            get { return this._mart; }
            set { SetField(ref this._mart, value, "MART"); }
        }

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, false, "D_ID")]
        protected decimal _mar = default(decimal);
        public decimal MAR
        {
            get { return this._mar; }
            set { SetField(ref this._mar, value, "MAR"); }
        }

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, false, "D_ID")]
        protected decimal _marm = default(decimal);
        public decimal MARM
        {
            get { return this._marm; }
            set { SetField(ref this._marm, value, "MARM"); }
        }

        /// <summary>
        /// NUMERREJ, NUMERNAD and NUMERSIL are non-nullable strings of length 40, each sent as
        /// NVarChar(40). A null becomes an empty string.
        /// </summary>
        [ColumnInfo(40, 0, System.Data.DbType.String, false, "D_NAZWA")]
        protected string _numerrej = string.Empty;
        public string NUMERREJ
        {
            get { return this._numerrej; }
            set { SetField(ref this._numerrej, value, "NUMERREJ"); }
        }

        [ColumnInfo(40, 0, System.Data.DbType.String, false, "D_NAZWA")]
        protected string _numernad = string.Empty;
        public string NUMERNAD
        {
            get { return this._numernad; }
            set { SetField(ref this._numernad, value, "NUMERNAD"); }
        }

        [ColumnInfo(40, 0, System.Data.DbType.String, false, "D_NAZWA")]
        protected string _numersil = string.Empty;
        public string NUMERSIL
        {
            get { return this._numersil; }
            set { SetField(ref this._numersil, value, "NUMERSIL"); }
        }

        /// <summary>
        /// DateTime.MinValue is the empty marker. CreateParameters sends NULL for it because the
        /// column is nullable, and a NULL read back is skipped, so the field returns to MinValue
        /// after a round trip.
        /// </summary>
        [ColumnInfo(0, 0, System.Data.DbType.DateTime, true, "D_DATA")]
        protected DateTime _datarej = DateTime.MinValue;
        public DateTime DATAREJ
        {
            get { return this._datarej; }
            set { SetField(ref this._datarej, value, "DATAREJ"); }
        }

        [ColumnInfo(0, 0, System.Data.DbType.DateTime, true, "D_DATA")]
        protected DateTime _dataprod = DateTime.MinValue;
        public DateTime DATAPROD
        {
            get { return this._dataprod; }
            set { SetField(ref this._dataprod, value, "DATAPROD"); }
        }

        [ColumnInfo(40, 0, System.Data.DbType.String, false, "D_NAZWA")]
        protected string _kolor = string.Empty;
        public string KOLOR
        {
            get { return this._kolor; }
            set { SetField(ref this._kolor, value, "KOLOR"); }
        }

        /// <summary>
        /// A length of 1 gives METALIK an NVarChar(1) parameter. The D_LOGIC user type does not
        /// change how the value is sent.
        /// </summary>
        [ColumnInfo(1, 0, System.Data.DbType.String, false, "D_LOGIC")]
        protected string _metalik = string.Empty;
        public string METALIK
        {
            get { return this._metalik; }
            set { SetField(ref this._metalik, value, "METALIK"); }
        }

        /// <summary>
        /// OPIS allows 255 characters through an NVarChar(255) parameter, the widest string in POJ.
        /// </summary>
        [ColumnInfo(255, 0, System.Data.DbType.String, false, "D_OPIS")]
        protected string _opis = string.Empty;
        public string OPIS
        {
            get { return this._opis; }
            set { SetField(ref this._opis, value, "OPIS"); }
        }

        [ColumnInfo(0, 0, System.Data.DbType.DateTime, true, "D_DATA")]
        protected DateTime _databad = DateTime.MinValue;
        public DateTime DATABAD
        {
            get { return this._databad; }
            set { SetField(ref this._databad, value, "DATABAD"); }
        }

        /// <summary>
        /// Boolean takes no special branch. The parameter is built with DbType.Boolean and the bool
        /// value, so false is sent as is and never as NULL.
        /// </summary>
        [ColumnInfo(1, 0, System.Data.DbType.Boolean, false, "BIT")]
        protected bool _wlasny = false;
        public bool WLASNY
        {
            get { return this._wlasny; }
            set { SetField(ref this._wlasny, value, "WLASNY"); }
        }


        public clsPOJ() { _IsNull = true; }
        public clsPOJ(decimal pPOJ) : this(pPOJ, null) { }
        /// <summary>
        /// If pPOJ is zero, no query runs. Otherwise Construct runs SELECT * FROM POJ WHERE POJ =
        /// pPOJ, inside pTrans when one is given.
        /// </summary>
        public clsPOJ(decimal pPOJ, SqlTransaction pTrans)
        {
            if (pPOJ == 0) return;
            try
            {
                this.Construct(pPOJ, pTrans, this);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// Most of POJT's references (ZAMN, ZASG, ZAMO, PRC, KTH) and all of its dates are nullable.
    /// Each is sent as NULL while it holds 0 or DateTime.MinValue.
    /// </summary>
    public class clsPOJT : DalBase<clsPOJT>
    {
        protected override string TableName { get { return "POJT"; } }

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, false, "D_ID")]
        protected decimal _pojt = default(decimal);
        public decimal POJT
        {
            get { return this._pojt; }
            set { SetField(ref this._pojt, value, "POJT"); }
        }

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, true, "D_ID")]
        protected decimal _zamn = default(decimal);
        public decimal ZAMN
        {
            get { return this._zamn; }
            set { SetField(ref this._zamn, value, "ZAMN"); }
        }

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, true, "D_ID")]
        protected decimal _zasg = default(decimal);
        public decimal ZASG
        {
            get { return this._zasg; }
            set { SetField(ref this._zasg, value, "ZASG"); }
        }

        [ColumnInfo(0, 0, System.Data.DbType.DateTime, true, "D_DATA")]
        protected DateTime _dataod = DateTime.MinValue;
        public DateTime DATAOD
        {
            get { return this._dataod; }
            set { SetField(ref this._dataod, value, "DATAOD"); }
        }

        [ColumnInfo(0, 0, System.Data.DbType.DateTime, true, "D_DATA")]
        protected DateTime _datado = DateTime.MinValue;
        public DateTime DATADO
        {
            get { return this._datado; }
            set { SetField(ref this._datado, value, "DATADO"); }
        }

        /// <summary>
        /// STATUS is a one-character non-nullable string, sent as NVarChar(1). A null becomes an
        /// empty string, not NULL.
        /// </summary>
        [ColumnInfo(1, 0, System.Data.DbType.String, false, "D_SYMBOL")]
        protected string _status = string.Empty;
        public string STATUS
        {
            get { return this._status; }
            set { SetField(ref this._status, value, "STATUS"); }
        }

        [ColumnInfo(0, 0, System.Data.DbType.DateTime, true, "D_DATA")]
        protected DateTime _datazam = DateTime.MinValue;
        public DateTime DATAZAM
        {
            get { return this._datazam; }
            set { SetField(ref this._datazam, value, "DATAZAM"); }
        }

        [ColumnInfo(0, 0, System.Data.DbType.DateTime, true, "D_DATA")]
        protected DateTime _datapotw = DateTime.MinValue;
        public DateTime DATAPOTW
        {
            get { return this._datapotw; }
            set { SetField(ref this._datapotw, value, "DATAPOTW"); }
        }

        /// <summary>
        /// CreateParameters types this parameter with the attribute's Int16, while the property
        /// exposes an int.
        /// </summary>
        [ColumnInfo(5, 0, System.Data.DbType.Int16, false, "smallint")]
        protected int _typ = 0;
        public int TYP
        {
            get { return this._typ; }
            set { SetField(ref this._typ, value, "TYP"); }
        }

        /// <summary>
        /// The varchar user type does not matter for sending: the DbType.String branch makes an
        /// NVarChar(10) parameter.
        /// </summary>
        [ColumnInfo(10, 0, System.Data.DbType.String, false, "varchar")]
        protected string _numrej = string.Empty;
        public string NUMREJ
        {
            get { return this._numrej; }
            set { SetField(ref this._numrej, value, "NUMREJ"); }
        }

        [ColumnInfo(100, 0, System.Data.DbType.String, false, "varchar")]
        protected string _pojazd = string.Empty;
        public string POJAZD
        {
            get { return this._pojazd; }
            set { SetField(ref this._pojazd, value, "POJAZD"); }
        }

        [ColumnInfo(100, 0, System.Data.DbType.String, false, "varchar")]
        protected string _kontakt = string.Empty;
        public string KONTAKT
        {
            get { return this._kontakt; }
            set { SetField(ref this._kontakt, value, "KONTAKT"); }
        }

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, true, "D_ID")]
        protected decimal _zamo = default(decimal);
        public decimal ZAMO
        {
            get { return this._zamo; }
            set { SetField(ref this._zamo, value, "ZAMO"); }
        }

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, true, "D_ID")]
        protected decimal _prc = default(decimal);
        public decimal PRC
        {
            get { return this._prc; }
            set { SetField(ref this._prc, value, "PRC"); }
        }

        /// <summary>
        /// Unlike clsPOJ.KTH, this KTH is nullable, so 0 reaches POJT_DODAJ and POJT_POPRAW as
        /// NULL.
        /// </summary>
        [ColumnInfo(10, 0, System.Data.DbType.Decimal, true, "D_ID")]
        protected decimal _kth = default(decimal);
        public decimal KTH
        {
            get { return this._kth; }
            set { SetField(ref this._kth, value, "KTH"); }
        }


        public clsPOJT() { _IsNull = true; }
        public clsPOJT(decimal pPOJT) : this(pPOJT, null) { }
        /// <summary>
        /// A zero pPOJT skips loading. A non-zero one is formatted into the query text through a
        /// uint cast, so a negative value throws before any query runs.
        /// </summary>
        public clsPOJT(decimal pPOJT, SqlTransaction pTrans)
        {
            if (pPOJT == 0) return;
            try
            {
                this.Construct(pPOJT, pTrans, this);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }


    /// <summary>
    /// Apart from the decimal key, every PRC column is a non-nullable string. No PRC column is ever
    /// sent as NULL: a null string becomes an empty one.
    /// </summary>
    public class clsPRC : DalBase<clsPRC>
    {
        protected override string TableName { get { return "PRC"; } }

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, false, "D_ID")]
        protected decimal _prc = default(decimal);
        public decimal PRC
        {
            get { return this._prc; }
            set { SetField(ref this._prc, value, "PRC"); }
        }

        /// <summary>
        /// PRCKOD and PANSTWO are declared with length 3 and sent as NVarChar(3).
        /// </summary>
        [ColumnInfo(3, 0, System.Data.DbType.String, false, "D_KOD")]
        protected string _prckod = string.Empty;
        public string PRCKOD
        {
            get { return this._prckod; }
            set { SetField(ref this._prckod, value, "PRCKOD"); }
        }

        [ColumnInfo(40, 0, System.Data.DbType.String, false, "D_NAZWA")]
        protected string _nazwisko = string.Empty;
        public string NAZWISKO
        {
            get { return this._nazwisko; }
            set { SetField(ref this._nazwisko, value, "NAZWISKO"); }
        }

        [ColumnInfo(40, 0, System.Data.DbType.String, false, "D_NAZWA")]
        protected string _imie1 = string.Empty;
        public string IMIE1
        {
            get { return this._imie1; }
            set { SetField(ref this._imie1, value, "IMIE1"); }
        }

        [ColumnInfo(40, 0, System.Data.DbType.String, false, "D_NAZWA")]
        protected string _imie2 = string.Empty;
        public string IMIE2
        {
            get { return this._imie2; }
            set { SetField(ref this._imie2, value, "IMIE2"); }
        }

        [ColumnInfo(3, 0, System.Data.DbType.String, false, "D_KOD")]
        protected string _panstwo = string.Empty;
        public string PANSTWO
        {
            get { return this._panstwo; }
            set { SetField(ref this._panstwo, value, "PANSTWO"); }
        }

        [ColumnInfo(40, 0, System.Data.DbType.String, false, "D_NAZWA")]
        protected string _miasto = string.Empty;
        public string MIASTO
        {
            get { return this._miasto; }
            set { SetField(ref this._miasto, value, "MIASTO"); }
        }

        /// <summary>
        /// KODPOCZT is a length-10 string with its own user type. CreateParameters decides by
        /// DbType, so it is sent exactly like the other strings.
        /// </summary>
        [ColumnInfo(10, 0, System.Data.DbType.String, false, "D_KODPOCZTOWY")]
        protected string _kodpoczt = string.Empty;
        public string KODPOCZT
        {
            get { return this._kodpoczt; }
            set { SetField(ref this._kodpoczt, value, "KODPOCZT"); }
        }

        [ColumnInfo(40, 0, System.Data.DbType.String, false, "D_NAZWA")]
        protected string _adres = string.Empty;
        public string ADRES
        {
            get { return this._adres; }
            set { SetField(ref this._adres, value, "ADRES"); }
        }

        [ColumnInfo(15, 0, System.Data.DbType.String, false, "D_NIP")]
        protected string _nip = string.Empty;
        public string NIP
        {
            get { return this._nip; }
            set { SetField(ref this._nip, value, "NIP"); }
        }

        [ColumnInfo(10, 0, System.Data.DbType.String, false, "D_NAZWAK")]
        protected string _regon = string.Empty;
        public string REGON
        {
            get { return this._regon; }
            set { SetField(ref this._regon, value, "REGON"); }
        }

        [ColumnInfo(10, 0, System.Data.DbType.String, false, "D_NAZWAK")]
        protected string _pesel = string.Empty;
        public string PESEL
        {
            get { return this._pesel; }
            set { SetField(ref this._pesel, value, "PESEL"); }
        }

        /// <summary>
        /// HASLO is an ordinary mapped string of length 200. Like every mapped field, it is loaded
        /// by List and Construct and copied by Clone and ListBL.
        /// </summary>
        [ColumnInfo(200, 0, System.Data.DbType.String, false, "D_NAZWAD")]
        protected string _haslo = string.Empty;
        public string HASLO
        {
            get { return this._haslo; }
            set { SetField(ref this._haslo, value, "HASLO"); }
        }


        public clsPRC() { _IsNull = true; }
        public clsPRC(decimal pPRC) : this(pPRC, null) { }
        /// <summary>
        /// Loads one PRC row when pPRC is non-zero. With pTrans given, the read joins that
        /// transaction and leaves its connection open.
        /// </summary>
        public clsPRC(decimal pPRC, SqlTransaction pTrans)
        {
            if (pPRC == 0) return;
            try
            {
                this.Construct(pPRC, pTrans, this);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// PRCG holds three non-nullable decimal D_ID columns. The key PRCG comes first, and GRUP and
    /// PRC are sent as given, 0 included.
    /// </summary>
    public class clsPRCG : DalBase<clsPRCG>
    {
        protected override string TableName { get { return "PRCG"; } }

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, false, "D_ID")]
        protected decimal _prcg = default(decimal);
        public decimal PRCG
        {
            get { return this._prcg; }
            set { SetField(ref this._prcg, value, "PRCG"); }
        }

        /// <summary>
        /// GRUP is not nullable, so leaving it at 0 sends 0 to PRCG_DODAJ instead of NULL.
        /// </summary>
        [ColumnInfo(10, 0, System.Data.DbType.Decimal, false, "D_ID")]
        protected decimal _grup = default(decimal);
        public decimal GRUP
        {
            get { return this._grup; }
            set { SetField(ref this._grup, value, "GRUP"); }
        }

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, false, "D_ID")]
        protected decimal _prc = default(decimal);
        public decimal PRC
        {
            get { return this._prc; }
            set { SetField(ref this._prc, value, "PRC"); }
        }


        public clsPRCG() { _IsNull = true; }
        public clsPRCG(decimal pPRCG) : this(pPRCG, null) { }
        /// <summary>
        /// A zero pPRCG leaves an empty instance. Otherwise the first row of SELECT * FROM PRCG
        /// WHERE PRCG = pPRCG fills the fields.
        /// </summary>
        public clsPRCG(decimal pPRCG, SqlTransaction pTrans)
        {
            if (pPRCG == 0) return;
            try
            {
                this.Construct(pPRCG, pTrans, this);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    public class clsPRO : DalBase<clsPRO>
    {
        protected override string TableName { get { return "PRO"; } }

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, false, "D_ID")]
        protected decimal _pro = default(decimal);
        public decimal PRO
        {
            get { return this._pro; }
            set { SetField(ref this._pro, value, "PRO"); }
        }

        /// <summary>
        /// Although the user type is varchar, NAZWA is sent as NVarChar(40), because the parameter
        /// type is chosen from DbType.String.
        /// </summary>
        [ColumnInfo(40, 0, System.Data.DbType.String, false, "varchar")]
        protected string _nazwa = string.Empty;
        public string NAZWA
        {
            get { return this._nazwa; }
            set { SetField(ref this._nazwa, value, "NAZWA"); }
        }


        public clsPRO() { _IsNull = true; }
        public clsPRO(decimal pPRO) : this(pPRO, null) { }
        /// <summary>
        /// Exceptions from Construct pass through, such as a failed connection or a missing column
        /// in the result.
        /// </summary>
        public clsPRO(decimal pPRO, SqlTransaction pTrans)
        {
            if (pPRO == 0) return;
            try
            {
                this.Construct(pPRO, pTrans, this);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// RABN pairs nullable D_ID columns (KTORAB, KTOANUL) with nullable dates (DATARAB, DATAANUL).
    /// While they hold 0 or MinValue, all four are sent as NULL.
    /// </summary>
    public class clsRABN : DalBase<clsRABN>
    {
        protected override string TableName { get { return "RABN"; } }

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, false, "D_ID")]
        protected decimal _rabn = default(decimal);
        public decimal RABN
        {
            get { return this._rabn; }
            set { SetField(ref this._rabn, value, "RABN"); }
        }

        [ColumnInfo(20, 0, System.Data.DbType.String, false, "varchar")]
        protected string _nazwa = string.Empty;
        public string NAZWA
        {
            get { return this._nazwa; }
            set { SetField(ref this._nazwa, value, "NAZWA"); }
        }

        /// <summary>
        /// STATUS is typed Int16 for its parameter while the property is int. As a non-nullable
        /// column, 0 is sent as a value.
        /// </summary>
        [ColumnInfo(5, 0, System.Data.DbType.Int16, false, "smallint")]
        protected int _status = 0;
        public int STATUS
        {
            get { return this._status; }
            set { SetField(ref this._status, value, "STATUS"); }
        }

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, true, "D_ID")]
        protected decimal _ktorab = default(decimal);
        public decimal KTORAB
        {
            get { return this._ktorab; }
            set { SetField(ref this._ktorab, value, "KTORAB"); }
        }

        /// <summary>
        /// The user type here is "datetime" rather than D_DATA. The NULL rule tests
        /// DbType.DateTime, so MinValue still becomes NULL.
        /// </summary>
        [ColumnInfo(0, 0, System.Data.DbType.DateTime, true, "datetime")]
        protected DateTime _datarab = DateTime.MinValue;
        public DateTime DATARAB
        {
            get { return this._datarab; }
            set { SetField(ref this._datarab, value, "DATARAB"); }
        }

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, true, "D_ID")]
        protected decimal _ktoanul = default(decimal);
        public decimal KTOANUL
        {
            get { return this._ktoanul; }
            set { SetField(ref this._ktoanul, value, "KTOANUL"); }
        }

        [ColumnInfo(0, 0, System.Data.DbType.DateTime, true, "datetime")]
        protected DateTime _dataanul = DateTime.MinValue;
        public DateTime DATAANUL
        {
            get { return this._dataanul; }
            set { SetField(ref this._dataanul, value, "DATAANUL"); }
        }


        public clsRABN() { _IsNull = true; }
        public clsRABN(decimal pRABN) : this(pRABN, null) { }
        /// <summary>
        /// A zero pRABN returns immediately. A non-zero pRABN reads RABN with WHERE RABN = pRABN
        /// and clears IsNull only if a row is found.
        /// </summary>
        public clsRABN(decimal pRABN, SqlTransaction pTrans)
        {
            if (pRABN == 0) return;
            try
            {
                this.Construct(pRABN, pTrans, this);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }

    /// <summary>
    /// RABP's reference to RABN is required, while TOW, GRU and MAR are nullable. Its three amount
    /// columns carry explicit scales.
    /// </summary>
    public class clsRABP : DalBase<clsRABP>
    {
        protected override string TableName { get { return "RABP"; } }

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, false, "D_ID")]
        protected decimal _rabp = default(decimal);
        public decimal RABP
        {
            get { return this._rabp; }
            set { SetField(ref this._rabp, value, "RABP"); }
        }

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, false, "D_ID")]
        protected decimal _rabn = default(decimal);
        public decimal RABN
        {
            get { return this._rabn; }
            set { SetField(ref this._rabn, value, "RABN"); }
        }

        /// <summary>
        /// TOW is nullable. Leaving it at 0 sends NULL, and a NULL read back leaves 0.
        /// </summary>
        [ColumnInfo(10, 0, System.Data.DbType.Decimal, true, "D_ID")]
        protected decimal _tow = default(decimal);
        public decimal TOW
        {
            get { return this._tow; }
            set { SetField(ref this._tow, value, "TOW"); }
        }

        [ColumnInfo(5, 0, System.Data.DbType.Int16, false, "smallint")]
        protected int _towtyp = 0;
        public int TOWTYP
        {
            get { return this._towtyp; }
            set { SetField(ref this._towtyp, value, "TOWTYP"); }
        }

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, true, "D_ID")]
        protected decimal _gru = default(decimal);
        public decimal GRU
        {
            get { return this._gru; }
            set { SetField(ref this._gru, value, "GRU"); }
        }

        [ColumnInfo(10, 0, System.Data.DbType.Decimal, true, "D_ID")]
        protected decimal _mar = default(decimal);
        public decimal MAR
        {
            get { return this._mar; }
            set { SetField(ref this._mar, value, "MAR"); }
        }

        /// <summary>
        /// The 10 and 3 become the parameter's precision 10 and scale 3 in the DbType.Decimal
        /// branch of CreateParameters.
        /// </summary>
        [ColumnInfo(10, 3, System.Data.DbType.Decimal, false, "D_ILOSC")]
        protected decimal _rabat = default(decimal);
        public decimal RABAT
        {
            get { return this._rabat; }
            set { SetField(ref this._rabat, value, "RABAT"); }
        }

        /// <summary>
        /// Precision 9 and scale 2 leave seven digits before the decimal point for RABATCENA.
        /// </summary>
        [ColumnInfo(9, 2, System.Data.DbType.Decimal, false, "D_CENA")]
        protected decimal _rabatcena = default(decimal);
        public decimal RABATCENA
        {
            get { return this._rabatcena; }
            set { SetField(ref this._rabatcena, value, "RABATCENA"); }
        }

        /// <summary>
        /// MINMARZA uses the same 9 and 2 as RABATCENA. It is not nullable, so 0 is sent as 0.
        /// </summary>
        [ColumnInfo(9, 2, System.Data.DbType.Decimal, false, "D_CENA")]
        protected decimal _minmarza = default(decimal);
        public decimal MINMARZA
        {
            get { return this._minmarza; }
            set { SetField(ref this._minmarza, value, "MINMARZA"); }
        }


        public clsRABP() { _IsNull = true; }
        public clsRABP(decimal pRABP) : this(pRABP, null) { }
        /// <summary>
        /// Like the other entities, a zero pRABP skips the query. Otherwise Construct fills this
        /// instance from the matching RABP row.
        /// </summary>
        public clsRABP(decimal pRABP, SqlTransaction pTrans)
        {
            if (pRABP == 0) return;
            try
            {
                this.Construct(pRABP, pTrans, this);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
