using System;
using System.Linq.Expressions;
using System.Diagnostics;
using System.Data;
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.Data;

namespace DAL

{
  #region Tabela DOKP

  /// <summary>
  /// The debugger display shows the line's own and parent identifiers with quantity, buying and
  /// selling net prices and STAORG, so a list of lines can be scanned in the debugger without
  /// expanding each one.
  /// </summary>
  [DebuggerDisplay("{DOKP};{DOKN};Ilosc({ILOSC});CZN({CENAZN});CSN({CENASN});STAO({STAORG})")]
  [Exclude("Tag")]
  public class clsDOKP : DalBase<clsDOKP>
  {
    /// <summary>
    /// Nazwa tabeli ktora jest obslugiwana przez obiekt
    /// </summary>
    protected override string TableName { get { return "DOKP"; } }

    #region Declarations ***************************************************************************

    /// <summary>
    /// Zmienne objektu ze zdefiniwanymi parametrami
    /// </summary> 
    [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")] protected decimal _dokp = Decimal.Zero;
    /// <summary>
    /// Every identifier column uses the D_ID domain with precision 10 and scale 0, so values are
    /// whole numbers stored in a decimal.
    /// </summary>
    [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")] protected decimal _dokn = Decimal.Zero;
    /// <summary>
    /// ZAMP is the only identifier declared nullable, so a line may exist without a linked earlier
    /// document; zero stands for that case in memory.
    /// </summary>
    [ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")] protected decimal _zamp = Decimal.Zero;
    [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")] protected decimal _tow = Decimal.Zero;
    [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")] protected decimal _jmi = Decimal.Zero;
    [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")] protected decimal _vat = Decimal.Zero;
    /// <summary>
    /// LP is held as Int32 although its domain is D_ILOSCK, so the line ordinal cannot carry a
    /// fractional part.
    /// </summary>
    [ColumnInfo(10, 0, DbType.Int32, false, "D_ILOSCK")] protected int _lp = 0;
    [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")] protected decimal _mag = Decimal.Zero;
    [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")] protected decimal _wal = Decimal.Zero;
    [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")] protected decimal _prc = Decimal.Zero;
    /// <summary>
    /// All price columns share the D_CENA domain with precision 9 and scale 2; for example
    /// 1234567.89 fits, while a value with a third decimal place must be rounded to fit the column.
    /// </summary>
    [ColumnInfo(9, 2, DbType.Decimal, false, "D_CENA")] protected decimal _cenawal = Decimal.Zero;
    [ColumnInfo(6, 0, DbType.String, false, "D_KODSAFO")] protected string _tow_kod = string.Empty;
    [ColumnInfo(1, 0, DbType.String, false, "D_SYMBOL")] protected string _typ = string.Empty;
    [ColumnInfo(3, 0, DbType.String, false, "D_KOD")] protected string _rodzaj = string.Empty;
    /// <summary>
    /// Quantity keeps three decimal places, unlike prices, so fractional units such as 2.125 can be
    /// stored.
    /// </summary>
    [ColumnInfo(10, 3, DbType.Decimal, false, "D_ILOSC")] protected decimal _ilosc = Decimal.Zero;
    [ColumnInfo(9, 2, DbType.Decimal, false, "D_CENA")] protected decimal _cenazn = Decimal.Zero;
    [ColumnInfo(9, 2, DbType.Decimal, false, "D_CENA")] protected decimal _cenazb = Decimal.Zero;
    [ColumnInfo(9, 2, DbType.Decimal, false, "D_CENA")] protected decimal _cenasn = Decimal.Zero;
    [ColumnInfo(9, 2, DbType.Decimal, false, "D_CENA")] protected decimal _cenasb = Decimal.Zero;
    /// <summary>
    /// VATPROC has precision 5 and scale 2, so the largest rate it holds is 999.99.
    /// </summary>
    [ColumnInfo(5, 2, DbType.Decimal, false, "D_PROCENT")] protected decimal _vatproc = Decimal.Zero;
    /// <summary>
    /// DateTime.MinValue marks an unset document date, because this column is nullable and the
    /// field cannot hold null.
    /// </summary>
    [ColumnInfo(0, 0, DbType.DateTime, true, "D_DATA")] protected DateTime _datadok = DateTime.MinValue;
    [ColumnInfo(3, 0, DbType.String, false, "D_KOD")] protected string _rodzajskad = string.Empty;
    [ColumnInfo(1, 0, DbType.String, false, "D_SYMBOL")] protected string _status = string.Empty;
    [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")] protected decimal _staorg = Decimal.Zero;
    #endregion

    #region Constructor, Destructor ****************************************************************
    /// <summary>
    /// The parameterless constructor marks the object as empty, with no row behind it, so it can be
    /// filled and stored as a new record.
    /// </summary>
    public clsDOKP()
    {
      _IsNull = true;
    }
    public clsDOKP(decimal pDOKP)
      : this(pDOKP, null)
    {
    }
    /// <summary>
    /// A record number of zero returns at once and leaves every field at its default; a nonzero
    /// number loads the row through Construct, inside pTrans when one is given.
    /// </summary>
    public clsDOKP(decimal pDOKP, SqlTransaction pTrans)
    {
      if (pDOKP == Decimal.Zero) return;
      // The catch only rethrows, so any failure while loading reaches the caller unchanged.
      try
      {
        Construct(pDOKP, pTrans, this);
      }
      catch (Exception)
      {
        throw;
      }
    }

    #endregion
    #region Properies  *****************************************************************************

    /// <summary>
    /// DOKP	Symbol dokumentu w którym następuje przepływ towaru lub wartości. Powiązanie towaru lub wartości wynikające z aktualnej ilości lub wartości	L: F1:drameza/DOKUMENTY/DOKP
    /// </summary>
    public decimal DOKP
    {
      get { return this._dokp; }
      // Every setter goes through SetField so the base class can notice and report the change;
      // assigning the field directly would bypass that reporting.
      set { SetField(ref _dokp, value); }
    }

    /// <summary>
    /// DOKN	Symbol dokumentu w którym następuje przepływ towaru lub wartości. Powiązanie towaru lub wartości wynikające z aktualnej ilości lub wartości	N: F2:drameza/DOKUMENTY/DOKN
    /// </summary>
    public decimal DOKN
    {
      get { return this._dokn; }
      set { SetField(ref _dokn, value); }
    }

    /// <summary>
    /// ZAMP	I	DOTP	Odwołanie do rekordu w tabeli ZAM // ZAM dla WZ-ki = null lub zamówienie otwarte lub * dokumentu msz
    /// Symbol dokumentu poprzedniego. W formularzu opisywanym jako "Powiązany dokument"	P: F3:drameza/DOKUMENTY/ZAMP
    /// </summary>
    public decimal ZAMP
    {
      get { return this._zamp; }
      set { SetField(ref _zamp, value); }
    }

    /// <summary>
    /// TOW	R	DOTP	Indeks w tabeli TOW Symbol towaru	P: F4:drameza/DOKUMENTY/TOWP
    /// </summary>
    public decimal TOW
    {
      get { return this._tow; }
      set { SetField(ref _tow, value); }
    }

    /// <summary>
    /// JMI	R	DOTP	Indeks w tabeli JMI	Jednostka miary	P: F5:drameza/DOKUMENTY/JMIP
    /// </summary>
    public decimal JMI
    {
      get { return this._jmi; }
      set { SetField(ref _jmi, value); }
    }

    /// <summary>
    /// VAT	R	DOKP	Indeks w tabeli VAT	Symbol stawki VAT	P: F6:drameza/DOKUMENTY/VATIDP
    /// </summary>
    public decimal VAT
    {
      get { return this._vat; }
      set { SetField(ref _vat, value); }
    }

    /// <summary>
    /// LP	R	DOKP	Zawiera liczbę porządkową pozycji towarowej dokumentu	Lp:	P: F7:drameza/DOKUMENTY/IDDOKP
    /// </summary>
    public int LP
    {
      get { return this._lp; }
      set { SetField(ref _lp, value); }
    }

    public decimal MAG
    {
      get { return this._mag; }
      set { SetField(ref _mag, value); }
    }

    /// <summary>
    /// WAL	R	DOTP	Indeks w tabeli WAL	Waluta	P: F10:drameza/DOKUMENTY/WALP
    /// </summary>
    public decimal WAL
    {
      get { return this._wal; }
      set { SetField(ref _wal, value); }
    }
    public decimal PRC
    {
      get { return this._prc; }
      set { SetField(ref _prc, value); }
    }

    public decimal CENAWAL
    {
      get { return this._cenawal; }
      set { SetField(ref _cenawal, value); }
    }

    public string TOW_KOD
    {
      get { return this._tow_kod; }
      set { SetField(ref _tow_kod, value); }
    }

    public string TYP
    {
      get { return this._typ; }
      set { SetField(ref _typ, value); }
    }

    public string RODZAJ
    {
      get { return this._rodzaj; }
      set { SetField(ref _rodzaj, value); }
    }

    public decimal ILOSC
    {
      get { return this._ilosc; }
      set { SetField(ref _ilosc, value); }
    }

    public decimal CENAZN
    {
      get { return this._cenazn; }
      set { SetField(ref _cenazn, value); }
    }

    public decimal CENAZB
    {
      get { return this._cenazb; }
      set { SetField(ref _cenazb, value); }
    }

    public decimal CENASN
    {
      get { return this._cenasn; }
      set { SetField(ref _cenasn, value); }
    }

    public decimal CENASB
    {
      get { return this._cenasb; }
      set { SetField(ref _cenasb, value); }
    }

    public decimal VATPROC
    {
      get { return this._vatproc; }
      set { SetField(ref _vatproc, value); }
    }

    public DateTime DATADOK
    {
      get { return this._datadok; }
      set { SetField(ref _datadok, value); }
    }

    public string RODZAJSKAD
    {
      get { return this._rodzajskad; }
      set { SetField(ref _rodzajskad, value); }
    }

    public string STATUS
    {
      get { return this._status; }
      set { SetField(ref _status, value); }
    }

    public decimal STAORG
    {
      get { return this._staorg; }
      set { SetField(ref _staorg, value); }
    }

    /// <summary>
    /// Tag, REZ and INDEKS have no ColumnInfo attribute, and Tag is also listed in Exclude, so
    /// these values are held in memory only and never bound to a column.
    /// </summary>
    public object Tag { get; set; }

    public decimal REZ { get; set; }

    public string INDEKS { get; set; }

    #endregion
  }

  #endregion

}
