/*
 * Maps one row of the RACP table onto an object for DalBase<clsRACP>, with quantities at three
 * decimals, prices and amounts at two, and a set of parallel _WAL prices and amounts. Each mapped
 * field has a ColumnInfo attribute and a property that reads directly and writes through SetField
 * with its own name; TOWTYP is the one property outside that scheme. A DebuggerDisplay attribute
 * shows the key, TOW, quantity, prices, VAT percent, RACPNB, INDEKS, NAZWA and STATUS in the
 * debugger. Construction works as in the other table classes: no key marks _IsNull, and a non-zero
 * key goes to Construct with an optional transaction.
 */
using System;
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.Data;
using System.Data;

namespace DAL
{
    /// <summary>
    /// Klasa reprezentująca tabelę RACP na poziomie obiektu danych.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("RACP({RACP}) TOW({TOW}) ILOSC({ILOSC}) CZN({CENAZN}) VP({VATPROC}) CSN({CENASN}) NB({RACPNB}) INDEKS({INDEKS}) NAZWA({NAZWA}) STATUS({STATUS})")]
    public class clsRACP : DalBase<clsRACP>  {
        /// <summary>
        /// TOWTYP is an auto-property with no ColumnInfo attribute and no SetField call, so changes
        /// to it do not pass through the base class's field handling the way the mapped properties
        /// do.
        /// </summary>
        public int TOWTYP {
            get;
            set;
        }
        /// <summary>
        /// Pobierz lub ustaw nazwę tabeli.
        /// </summary>
        override protected string TableName {
            // Table name for DalBase<clsRACP>, given without schema.
            get { return "RACP"; }
        }

        /// <summary>
        /// Klucz.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _racp = Decimal.Zero;

        /// <summary>
        /// Relacja do tabeli  dla klucza obcego RACN.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _racn = Decimal.Zero;

        /// <summary>
        /// Relacja do tabeli  dla klucza obcego TOW.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _tow = Decimal.Zero;

        /// <summary>
        /// Relacja do tabeli  dla klucza obcego MAG.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _mag = Decimal.Zero;

        /// <summary>
        /// Relacja do tabeli  dla klucza obcego WAL.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _wal = Decimal.Zero;

        /// <summary>
        /// Relacja do tabeli  dla klucza obcego VAT.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _vat = Decimal.Zero;

        /// <summary>
        /// Int32 column of size 10 in D_ILOSCK, the same declaration as NR in clsRACN.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Int32, false, "D_ILOSCK")]
        protected int _lp = 0;

        /// <summary>
        /// Six-character D_KODSAFO text, declared like KH_KOD in clsRACN.
        /// </summary>
        [ColumnInfo(6, 0, DbType.String, false, "D_KODSAFO")]
        protected string _tow_kod = string.Empty;

        /// <summary>
        /// One-character D_SYMBOL column, declared like TYP in clsRACN.
        /// </summary>
        [ColumnInfo(1, 0, DbType.String, false, "D_SYMBOL")]
        protected string _typ = string.Empty;

        /// <summary>
        /// Three-character D_KOD column, as is JMIKOD.
        /// </summary>
        [ColumnInfo(3, 0, DbType.String, false, "D_KOD")]
        protected string _rodzaj = string.Empty;

        [ColumnInfo(1, 0, DbType.String, false, "D_SYMBOL")]
        protected string _status = string.Empty;

        /// <summary>
        /// Uses 10 and 3 as precision and scale: seven digits before the point and three after, so
        /// 9999999.999 is the largest value.
        /// </summary>
        [ColumnInfo(10, 3, DbType.Decimal, false, "D_ILOSC")]
        protected decimal _ilosc = Decimal.Zero;

        /// <summary>
        /// ILOSCKOR uses the same 10,3 D_ILOSC declaration as ILOSC.
        /// </summary>
        [ColumnInfo(10, 3, DbType.Decimal, false, "D_ILOSC")]
        protected decimal _ilosckor = Decimal.Zero;

        /// <summary>
        /// 25-character D_INDTOW column, a domain no other field here uses.
        /// </summary>
        [ColumnInfo(25, 0, DbType.String, false, "D_INDTOW")]
        protected string _indeks = string.Empty;

        /// <summary>
        /// 40-character D_NAZWA column; NAZWAD below holds a much longer 1000-character text.
        /// </summary>
        [ColumnInfo(40, 0, DbType.String, false, "D_NAZWA")]
        protected string _nazwa = string.Empty;

        /// <summary>
        /// Same D_NAZWAD domain as KTHNAZWA in clsRACN, but declared here with length 1000 instead
        /// of 200.
        /// </summary>
        [ColumnInfo(1000, 0, DbType.String, false, "D_NAZWAD")]
        protected string _nazwad = string.Empty;

        /// <summary>
        /// Held in the 20-character D_NUMDOK domain, the declaration NUMER and NUMERRAC use in
        /// clsRACN.
        /// </summary>
        [ColumnInfo(20, 0, DbType.String, false, "D_NUMDOK")]
        protected string _pkwiu = string.Empty;

        [ColumnInfo(3, 0, DbType.String, false, "D_KOD")]
        protected string _jmikod = string.Empty;

        /// <summary>
        /// Declared 9,2 in D_CENA, leaving seven digits before the point, so 9999999.99 is the
        /// largest value.
        /// </summary>
        [ColumnInfo(9, 2, DbType.Decimal, false, "D_CENA")]
        protected decimal _cenazn = Decimal.Zero;

        /// <summary>
        /// CENAZB repeats the 9,2 D_CENA declaration of CENAZN.
        /// </summary>
        [ColumnInfo(9, 2, DbType.Decimal, false, "D_CENA")]
        protected decimal _cenazb = Decimal.Zero;

        /// <summary>
        /// The attribute's 11 and 2 match its "numeric(11,2)" domain, which ties the first two
        /// arguments to precision and scale. Nine integer digits give a top value of 999999999.99.
        /// </summary>
        [ColumnInfo(11, 2, DbType.Decimal, false, "numeric(11,2)")]
        protected decimal _cenasn = Decimal.Zero;

        [ColumnInfo(11, 2, DbType.Decimal, false, "numeric(11,2)")]
        protected decimal _cenasb = Decimal.Zero;

        /// <summary>
        /// 5,2 in D_PROCENT leaves three digits before the point, so 23.00 fits and 999.99 is the
        /// largest value.
        /// </summary>
        [ColumnInfo(5, 2, DbType.Decimal, false, "D_PROCENT")]
        protected decimal _vatproc = Decimal.Zero;

        /// <summary>
        /// Starts at DateTime.MinValue with the flag true, as DATARAC does in clsRACN.
        /// </summary>
        [ColumnInfo(0, 0, DbType.DateTime, true, "D_DATA")]
        protected DateTime _datarac = DateTime.MinValue;

        /// <summary>
        /// Relacja do tabeli  dla klucza obcego RACPK.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
        protected decimal _racpk = Decimal.Zero;

        /// <summary>
        /// One-character D_SYMBOL column set only through RACNSTATUS; it is independent of STATUS,
        /// which has the same declaration.
        /// </summary>
        [ColumnInfo(1, 0, DbType.String, false, "D_SYMBOL")]
        protected string _racnstatus = string.Empty;

        /// <summary>
        /// RABAT uses the 10,3 D_ILOSC declaration rather than D_PROCENT, so it carries three
        /// decimals, for example 12.500.
        /// </summary>
        [ColumnInfo(10, 3, DbType.Decimal, false, "D_ILOSC")]
        protected decimal _rabat = Decimal.Zero;

        /// <summary>
        /// One-character D_SYMBOL column, shown as NB in the debugger display.
        /// </summary>
        [ColumnInfo(1, 0, DbType.String, false, "D_SYMBOL")]
        protected string _racpnb = string.Empty;

        /// <summary>
        /// 12,2 D_WARTOSC, as in clsRACN, allowing values up to 9999999999.99.
        /// </summary>
        [ColumnInfo(12, 2, DbType.Decimal, false, "D_WARTOSC")]
        protected decimal _wartsn = Decimal.Zero;

        [ColumnInfo(12, 2, DbType.Decimal, false, "D_WARTOSC")]
        protected decimal _wartsb = Decimal.Zero;

        /// <summary>
        /// Relacja do tabeli  dla klucza obcego ZAMP.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
        protected decimal _zamp = Decimal.Zero;

        [ColumnInfo(9, 2, DbType.Decimal, false, "numeric(11,2)")]
        protected decimal _cenasn_wal = Decimal.Zero;

        /// <summary>
        /// Declared 11,2 with its numeric(11,2) domain, like CENASN and CENASB.
        /// </summary>
        [ColumnInfo(11, 2, DbType.Decimal, false, "numeric(11,2)")]
        protected decimal _cenasb_wal = Decimal.Zero;

        /// <summary>
        /// Same 12,2 D_WARTOSC declaration as WARTSN, kept in a separate field.
        /// </summary>
        [ColumnInfo(12, 2, DbType.Decimal, false, "D_WARTOSC")]
        protected decimal _wartsn_wal = Decimal.Zero;

        [ColumnInfo(12, 2, DbType.Decimal, false, "D_WARTOSC")]
        protected decimal _wartsb_wal = Decimal.Zero;

        /// <summary>
        /// Relacja do tabeli  dla klucza obcego DOKP.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _dokp = Decimal.Zero;

        /// <summary>
        /// Unlike every other string field in these classes, _gtu starts as null. GTU therefore
        /// returns null on a new object, and callers reading it need a null check before using
        /// string members.
        /// </summary>
        [ColumnInfo(8, 0, DbType.String, false, "varchar")]
        protected string _gtu = null;
        /// <summary>
        /// Klucz.
        /// </summary>
        public decimal RACP
        {
            get
            {
                return _racp;
            }
            set
            {
                // As with every setter here, the key is written through SetField with its
                // property's name, so changes to RACP go through the same base-class path as the
                // data columns.
                this.SetField<decimal>(ref _racp, value, "RACP");
            }
        }

        /// <summary>
        /// Relacja do tabeli  dla klucza obcego RACN.
        /// </summary>
        public decimal RACN
        {
            get
            {
                return _racn;
            }
            set
            {
                // RACN here is a decimal written through SetField<decimal>, the same type as the
                // RACN key of clsRACN.
                this.SetField<decimal>(ref _racn, value, "RACN");
            }
        }

        /// <summary>
        /// Relacja do tabeli  dla klucza obcego TOW.
        /// </summary>
        public decimal TOW
        {
            get
            {
                return _tow;
            }
            set
            {
                // SetField<decimal> by reference updates _tow in place; the string "TOW" equals
                // the property name.
                this.SetField<decimal>(ref _tow, value, "TOW");
            }
        }

        /// <summary>
        /// Relacja do tabeli  dla klucza obcego MAG.
        /// </summary>
        public decimal MAG
        {
            get
            {
                return _mag;
            }
            set
            {
                this.SetField<decimal>(ref _mag, value, "MAG");
            }
        }

        /// <summary>
        /// Relacja do tabeli  dla klucza obcego WAL.
        /// </summary>
        public decimal WAL
        {
            get
            {
                return _wal;
            }
            set
            {
                this.SetField<decimal>(ref _wal, value, "WAL");
            }
        }

        /// <summary>
        /// Relacja do tabeli  dla klucza obcego VAT.
        /// </summary>
        public decimal VAT
        {
            get
            {
                return _vat;
            }
            set
            {
                this.SetField<decimal>(ref _vat, value, "VAT");
            }
        }

        public int LP
        {
            get
            {
                return _lp;
            }
            set
            {
                // LP is the one mapped int of this class; the other numeric columns are decimals.
                this.SetField<int>(ref _lp, value, "LP");
            }
        }

        public string TOW_KOD
        {
            get
            {
                return _tow_kod;
            }
            set
            {
                this.SetField<string>(ref _tow_kod, value, "TOW_KOD");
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
                this.SetField<string>(ref _typ, value, "TYP");
            }
        }

        public string RODZAJ
        {
            get
            {
                return _rodzaj;
            }
            set
            {
                this.SetField<string>(ref _rodzaj, value, "RODZAJ");
            }
        }

        public string STATUS
        {
            get
            {
                return _status;
            }
            set
            {
                this.SetField<string>(ref _status, value, "STATUS");
            }
        }

        public decimal ILOSC
        {
            get
            {
                return _ilosc;
            }
            set
            {
                // Quantities pass through SetField<decimal> like prices; this property itself
                // makes no check on sign or scale.
                this.SetField<decimal>(ref _ilosc, value, "ILOSC");
            }
        }

        public decimal ILOSCKOR
        {
            get
            {
                return _ilosckor;
            }
            set
            {
                this.SetField<decimal>(ref _ilosckor, value, "ILOSCKOR");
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
                this.SetField<string>(ref _indeks, value, "INDEKS");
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
                this.SetField<string>(ref _nazwa, value, "NAZWA");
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
                this.SetField<string>(ref _nazwad, value, "NAZWAD");
            }
        }

        public string PKWIU
        {
            get
            {
                return _pkwiu;
            }
            set
            {
                this.SetField<string>(ref _pkwiu, value, "PKWIU");
            }
        }

        public string JMIKOD
        {
            get
            {
                return _jmikod;
            }
            set
            {
                this.SetField<string>(ref _jmikod, value, "JMIKOD");
            }
        }

        public decimal CENAZN
        {
            get
            {
                return _cenazn;
            }
            set
            {
                this.SetField<decimal>(ref _cenazn, value, "CENAZN");
            }
        }

        public decimal CENAZB
        {
            get
            {
                return _cenazb;
            }
            set
            {
                this.SetField<decimal>(ref _cenazb, value, "CENAZB");
            }
        }

        public decimal CENASN
        {
            get
            {
                return _cenasn;
            }
            set
            {
                this.SetField<decimal>(ref _cenasn, value, "CENASN");
            }
        }

        public decimal CENASB
        {
            get
            {
                return _cenasb;
            }
            set
            {
                this.SetField<decimal>(ref _cenasb, value, "CENASB");
            }
        }

        public decimal VATPROC
        {
            get
            {
                return _vatproc;
            }
            set
            {
                this.SetField<decimal>(ref _vatproc, value, "VATPROC");
            }
        }

        public DateTime DATARAC
        {
            get
            {
                return _datarac;
            }
            set
            {
                this.SetField<DateTime>(ref _datarac, value, "DATARAC");
            }
        }

        /// <summary>
        /// Relacja do tabeli  dla klucza obcego RACPK.
        /// </summary>
        public decimal RACPK
        {
            get
            {
                return _racpk;
            }
            set
            {
                this.SetField<decimal>(ref _racpk, value, "RACPK");
            }
        }

        public string RACNSTATUS
        {
            get
            {
                return _racnstatus;
            }
            set
            {
                this.SetField<string>(ref _racnstatus, value, "RACNSTATUS");
            }
        }

        public decimal RABAT
        {
            get
            {
                return _rabat;
            }
            set
            {
                this.SetField<decimal>(ref _rabat, value, "RABAT");
            }
        }

        public string RACPNB
        {
            get
            {
                return _racpnb;
            }
            set
            {
                this.SetField<string>(ref _racpnb, value, "RACPNB");
            }
        }

        public decimal WARTSN
        {
            get
            {
                return _wartsn;
            }
            set
            {
                this.SetField<decimal>(ref _wartsn, value, "WARTSN");
            }
        }

        public decimal WARTSB
        {
            get
            {
                return _wartsb;
            }
            set
            {
                this.SetField<decimal>(ref _wartsb, value, "WARTSB");
            }
        }

        /// <summary>
        /// Relacja do tabeli  dla klucza obcego ZAMP.
        /// </summary>
        public decimal ZAMP
        {
            get
            {
                return _zamp;
            }
            set
            {
                this.SetField<decimal>(ref _zamp, value, "ZAMP");
            }
        }

        public decimal CENASN_WAL
        {
            get
            {
                return _cenasn_wal;
            }
            set
            {
                this.SetField<decimal>(ref _cenasn_wal, value, "CENASN_WAL");
            }
        }

        public decimal CENASB_WAL
        {
            get
            {
                return _cenasb_wal;
            }
            set
            {
                this.SetField<decimal>(ref _cenasb_wal, value, "CENASB_WAL");
            }
        }

        public decimal WARTSN_WAL
        {
            get
            {
                return _wartsn_wal;
            }
            set
            {
                this.SetField<decimal>(ref _wartsn_wal, value, "WARTSN_WAL");
            }
        }

        public decimal WARTSB_WAL
        {
            get
            {
                return _wartsb_wal;
            }
            set
            {
                this.SetField<decimal>(ref _wartsb_wal, value, "WARTSB_WAL");
            }
        }

        /// <summary>
        /// Relacja do tabeli  dla klucza obcego DOKP.
        /// </summary>
        public decimal DOKP
        {
            get
            {
                return _dokp;
            }
            set
            {
                this.SetField<decimal>(ref _dokp, value, "DOKP");
            }
        }

        /// <summary>
        /// GTU may return null, since _gtu starts as null and nothing here replaces it with an
        /// empty string.
        /// </summary>
        public string GTU
        {
            get
            {
                return _gtu;
            }
            set
            {
                // A null assigned here goes into SetField<string> like any other value; this
                // setter does not convert it.
                this.SetField<string>(ref _gtu, value, "GTU");
            }
        }

        /// <summary>
        /// Creates an empty object and sets _IsNull without calling Construct. TOWTYP stays 0,
        /// since it has no initialiser.
        /// </summary>
        public clsRACP() { _IsNull = true; }

        /// <summary>
        /// Forwards with null as the transaction argument.
        /// </summary>
        public clsRACP(decimal pRACP) : this(pRACP, null) { }
        public clsRACP(decimal pRACP, SqlTransaction pTrans)
        {
            // A zero key returns at once, so new clsRACP(0m) keeps all fields at their initial
            // values, including a null GTU, and does not set _IsNull.
            if (pRACP == Decimal.Zero) return;
            try
            {
                // The key, the transaction and this instance go to the base class's Construct.
                Construct(pRACP, pTrans, this);
            }
            catch (Exception)
            {
                // Rethrows the same exception with its stack trace, so a failed load surfaces to
                // the caller and no object is returned.
                throw;
            }
        }

    }
}
