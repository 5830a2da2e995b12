using System;
using System.Linq.Expressions;
using System.Data;
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.Data;

namespace DAL
{
  /// <summary>
  /// The logo is excluded by field name, so the potentially large image column is left out of the
  /// operations that honour Exclude, while its ColumnInfo still describes the column.
  /// </summary>
  [Exclude("_logo")]
  public class clsFIR : DalBase<clsFIR>
  {
    /// <summary>
    /// Nazwa tabeli ktora jest obslugiwana przez obiekt
    /// </summary>
    protected override string TableName { get { return "FIR"; } }

    #region Declarations ***************************************************************************

    /// <summary>
    /// Zmienne objektu ze zdefiniwanymi parametrami
    /// </summary> 
    [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")] protected decimal _fir = Decimal.Zero;
    /// <summary>
    /// The first name line is limited to 40 characters, while the second and third lines allow 80.
    /// </summary>
    [ColumnInfo(40, 0, DbType.String, false, "D_NAZWA")] protected string _nazwa1 = string.Empty;
    [ColumnInfo(80, 0, DbType.String, false, "varchar")] protected string _nazwa2 = string.Empty;
    [ColumnInfo(80, 0, DbType.String, false, "varchar")] protected string _nazwa3 = string.Empty;
    [ColumnInfo(3, 0, DbType.String, false, "D_KOD")] protected string _panstwo = string.Empty;
    [ColumnInfo(40, 0, DbType.String, false, "D_NAZWA")] protected string _miasto = string.Empty;
    [ColumnInfo(10, 0, DbType.String, false, "D_KODPOCZTOWY")] protected string _kodpoczt = string.Empty;
    [ColumnInfo(40, 0, DbType.String, false, "D_NAZWA")] protected string _adres = string.Empty;
    [ColumnInfo(15, 0, DbType.String, false, "D_NIP")] protected string _nip = string.Empty;
    [ColumnInfo(200, 0, DbType.String, false, "D_NAZWAD")] protected string _banknazwa = string.Empty;
    [ColumnInfo(200, 0, DbType.String, false, "D_NAZWAD")] protected string _bankkonto = string.Empty;
    [ColumnInfo(10, 0, DbType.String, false, "D_NAZWAK")] protected string _regon = string.Empty;
    /// <summary>
    /// The logo column has an unlimited binary length and starts as null rather than as an empty
    /// array, so callers must check for null before use.
    /// </summary>
    [ColumnInfo(int.MaxValue, 0, DbType.Binary, false, "image")] protected byte[] _logo = null;
    [ColumnInfo(10, 0, DbType.String, false, "D_NAZWAK")] protected string _pesel = string.Empty;
    [ColumnInfo(3, 0, DbType.String, false, "D_KOD")] protected string _walkod = string.Empty;
    [ColumnInfo(40, 0, DbType.String, false, "D_NAZWA")] protected string _telefon1 = string.Empty;
    [ColumnInfo(40, 0, DbType.String, false, "D_NAZWA")] protected string _telefon2 = string.Empty;
    [ColumnInfo(40, 0, DbType.String, false, "D_NAZWA")] protected string _telefon3 = string.Empty;
    [ColumnInfo(40, 0, DbType.String, false, "D_NAZWA")] protected string _fax1 = string.Empty;
    [ColumnInfo(40, 0, DbType.String, false, "D_NAZWA")] protected string _fax2 = string.Empty;
    [ColumnInfo(40, 0, DbType.String, false, "D_NAZWA")] protected string _fax3 = string.Empty;
    [ColumnInfo(40, 0, DbType.String, false, "D_NAZWA")] protected string _stronawww = string.Empty;
    [ColumnInfo(40, 0, DbType.String, false, "D_NAZWA")] protected string _mail = string.Empty;
    /// <summary>
    /// The licence text is a 255-character D_OPIS field, the same domain as other free-form
    /// descriptions.
    /// </summary>
    [ColumnInfo(255, 0, DbType.String, false, "D_OPIS")] protected string _licencja = string.Empty;
    [ColumnInfo(6, 0, DbType.String, false, "D_KODSAFO")] protected string _kth_kod = string.Empty;
    /// <summary>
    /// STANOWISKA uses the three-decimal quantity domain, while ILE_STANOWISK is a whole Int32, so
    /// the two workstation counts are stored in different types.
    /// </summary>
    [ColumnInfo(10, 3, DbType.Decimal, false, "D_ILOSC")] protected decimal _stanowiska = Decimal.Zero;
    [ColumnInfo(10, 0, DbType.Int32, false, "D_ILOSCK")] protected int _nr_lic = 0;
    [ColumnInfo(10, 0, DbType.Int32, false, "D_ILOSCK")] protected int _ile_stanowisk = 0;
    /// <summary>
    /// A licence with no expiry date shows as DateTime.MinValue in memory, because the column is
    /// nullable.
    /// </summary>
    [ColumnInfo(0, 0, DbType.DateTime, true, "D_DATA")] protected DateTime _data_wazn = DateTime.MinValue;
    [ColumnInfo(3, 0, DbType.String, false, "D_KOD")] protected string _s_lic_typ = string.Empty;
    /// <summary>
    /// The program version is kept as a decimal with three places, so for example 2.125 is stored
    /// as a number, not as text.
    /// </summary>
    [ColumnInfo(10, 3, DbType.Decimal, false, "D_ILOSC")] protected decimal _wersja = Decimal.Zero;
    [ColumnInfo(40, 0, DbType.String, false, "D_NAZWA")] protected string _bankswift = string.Empty;
    [ColumnInfo(40, 0, DbType.String, false, "D_NAZWA")] protected string _miastosprz = string.Empty;
    [ColumnInfo(40, 0, DbType.String, false, "D_NAZWA")] protected string _bdo = string.Empty;
    /// <summary>
    /// STATE and DEMO carry 41 and 42 in the length slot of ColumnInfo, where other fields put a
    /// size, and name their own column as the domain.
    /// </summary>
    [ColumnInfo(41, 0, DbType.Boolean, false, "STATE")] protected bool _state = false;
    [ColumnInfo(42, 0, DbType.Boolean, false, "DEMO")] protected bool _demo = false;
    [ColumnInfo(50, 0, DbType.String, false, "SUBSCRIPTIONID")] protected string _subscriptionid = string.Empty;
    #endregion
    #region Constructor, Destructor ****************************************************************
    public clsFIR()
    {
      _IsNull = true;
    }
    public clsFIR(decimal pFIR)
      : this(pFIR, null)
    {
    }
    /// <summary>
    /// A zero company number returns with default values; any other value loads the row, inside
    /// pTrans when one is given.
    /// </summary>
    public clsFIR(decimal pFIR, SqlTransaction pTrans)
    {
      if (pFIR == Decimal.Zero) return;
      // The try block only rethrows, so loading errors reach the caller as they were raised.
      try
      {
        Construct(pFIR, pTrans, this);
      }
      catch (Exception)
      {
        throw;
      }
    }

    #endregion

    #region Properies  *****************************************************************************

    /// <summary>
    /// FIR	R	Indeks w tabeli FIR - definiuje firmę obsługiwaną przez system	Firma:
    /// </summary>
    public decimal FIR
    {
      get { return this._fir; }
      set { SetField(ref _fir, value); }
    }

    /// <summary>
    /// NAZWA1	R	Symbol firmy	Nazwa firmy linia 1 na wydrukach	Pierwsza linia:
    /// </summary>
    public string NAZWA1
    {
      get { return this._nazwa1; }
      set { SetField(ref _nazwa1, value); }
    }

    /// <summary>
    /// NAZWA2	R	Nazwa firmy linia 2 na wydrukach	Druga linia:
    /// </summary>
    public string NAZWA2
    {
      get { return this._nazwa2; }
      set { SetField(ref _nazwa2, value); }
    }

    /// <summary>
    /// NAZWA3	R	Nazwa firmy linia 3 na wydrukach	Trzecia linia:
    /// </summary>
    public string NAZWA3
    {
      get { return this._nazwa3; }
      set { SetField(ref _nazwa3, value); }
    }

    /// <summary>
    /// PANSTWO	R	DOTP	Kod kraju firmy	Kod państwa:
    /// </summary>
    public string PANSTWO
    {
      get { return this._panstwo; }
      set { SetField(ref _panstwo, value); }
    }

    /// <summary>
    /// MIASTO	R		Miasto firmy	Miasto:
    /// </summary>
    public string MIASTO
    {
      get { return this._miasto; }
      set { SetField(ref _miasto, value); }
    }

    /// <summary>
    /// KODPOCZT	R		Kod pocztowy firmy	Kod pocztowy:
    /// </summary>
    public string KODPOCZT
    {
      get { return this._kodpoczt; }
      set { SetField(ref _kodpoczt, value); }
    }

    /// <summary>
    /// ADRES	R		Adres firmy	Ulica i numer:
    /// </summary>
    public string ADRES
    {
      get { return this._adres; }
      set { SetField(ref _adres, value); }
    }

    /// <summary>
    /// NIP	R		Identyfikator NIP firmy	NIP:
    /// </summary>
    public string NIP
    {
      get { return this._nip; }
      set { SetField(ref _nip, value); }
    }

    /// <summary>
    /// BANKNAZWA	R		Nazwa banku	Nazwa banku:
    /// </summary>
    public string BANKNAZWA
    {
      get { return this._banknazwa; }
      set { SetField(ref _banknazwa, value); }
    }

    /// <summary>
    /// BANKKONTO	R		Nr konta bankowego	Nr konta:
    /// </summary>
    public string BANKKONTO
    {
      get { return this._bankkonto; }
      set { SetField(ref _bankkonto, value); }
    }

    /// <summary>
    /// REGON	R		Identyfikator regon firmy	REGON:
    /// </summary>
    public string REGON
    {
      get { return this._regon; }
      set { SetField(ref _regon, value); }
    }

    /// <summary>
    /// LOGO		Logo firmy do wydruków	Logo:
    /// </summary>
    public byte[] LOGO
    {
      get { return this._logo; }
      set { SetField(ref _logo, value); }
    }

    /// <summary>
    /// PESEL	R		Numer ewidencyjny PESEL	Pesel:
    /// </summary>
    public string PESEL
    {
      get { return this._pesel; }
      set { SetField(ref _pesel, value); }
    }

    /// <summary>
    /// WALKOD	R	DOTP	Podstawowa waluta w firmie	Podstawowa waluta:
    /// </summary>
    public string WALKOD
    {
      get { return this._walkod; }
      set { SetField(ref _walkod, value); }
    }

    /// <summary>
    /// TELEFON1	R		pierwszy numer telefonu	pierwszy telefon
    /// </summary>
    public string TELEFON1
    {
      get { return this._telefon1; }
      set { SetField(ref _telefon1, value); }
    }

    /// <summary>
    /// TELEFON2		drugi numer telefonu	drugi telefon
    /// </summary>
    public string TELEFON2
    {
      get { return this._telefon2; }
      set { SetField(ref _telefon2, value); }
    }

    /// <summary>
    /// TELEFON3		trzeci numer telefonu	trzeci telefon
    /// </summary>
    public string TELEFON3
    {
      get { return this._telefon3; }
      set { SetField(ref _telefon3, value); }
    }

    /// <summary>
    /// FAX1		pierwszy numer fax	pierwszy telefon
    /// </summary>
    public string FAX1
    {
      get { return this._fax1; }
      set { SetField(ref _fax1, value); }
    }

    /// <summary>
    /// FAX2		drugi numer fax	drugi telefon
    /// </summary>
    public string FAX2
    {
      get { return this._fax2; }
      set { SetField(ref _fax2, value); }
    }

    /// <summary>
    /// FAX3		trzeci numer fax	trzeci telefon
    /// </summary>
    public string FAX3
    {
      get { return this._fax3; }
      set { SetField(ref _fax3, value); }
    }

    /// <summary>
    /// STRONAWWW		www	WWW
    /// </summary>
    public string STRONAWWW
    {
      get { return this._stronawww; }
      set { SetField(ref _stronawww, value); }
    }

    /// <summary>
    /// MAIL		mail/E-mail	Poczta/E-mail
    /// </summary>
    public string MAIL
    {
      get { return this._mail; }
      set { SetField(ref _mail, value); }
    }

    /// <summary>
    /// LICENCJA		Informacja dla klienta	Informacje Licencjobiorcy:
    /// </summary>
    public string LICENCJA
    {
      get { return this._licencja; }
      set { SetField(ref _licencja, value); }
    }

    /// <summary>
    /// KTH_KOD	R	KTH	Kod  klienta	Klient:
    /// </summary>
    public string KTH_KOD
    {
      get { return this._kth_kod; }
      set { SetField(ref _kth_kod, value); }
    }

    /// <summary>
    /// STANOWISKA		Ilość stanowisk w licencji	Ilość stanowisk:
    /// </summary>
    public decimal STANOWISKA
    {
      get { return this._stanowiska; }
      set { SetField(ref _stanowiska, value); }
    }

    /// <summary>
    /// NR_LIC		Numer licencji	Numer licencji
    /// </summary>
    public int NR_LIC
    {
      get { return this._nr_lic; }
      set { SetField(ref _nr_lic, value); }
    }

    /// <summary>
    /// ILE_STANOWISK		Maksymalna liczba stanowisk	Maksymalna liczba stanowisk
    /// </summary>
    public int ILE_STANOWISK
    {
      get { return this._ile_stanowisk; }
      set { SetField(ref _ile_stanowisk, value); }
    }

    /// <summary>
    /// DATA_WAZN		Data ważności	Data ważności licencji:
    /// </summary>
    public DateTime DATA_WAZN
    {
      get { return this._data_wazn; }
      set { SetField(ref _data_wazn, value); }
    }

    /// <summary>
    /// S_LIC_TYP	R		Typ licencji	Typ licencji:
    /// </summary>
    public string S_LIC_TYP
    {
      get { return this._s_lic_typ; }
      set { SetField(ref _s_lic_typ, value); }
    }

    /// <summary>
    /// WERSJA		Wersja programu	wersja programu:
    /// </summary>
    public decimal WERSJA
    {
      get { return this._wersja; }
      set { SetField(ref _wersja, value); }
    }

    /// <summary>
    /// BANKSWIFT		numer swift	Numer SWIFT:
    /// </summary>
    public string BANKSWIFT
    {
      get { return this._bankswift; }
      set { SetField(ref _bankswift, value); }
    }

    /// <summary>
    /// MIASTOSPRZ		Miejsce dokonania sprzedaży	Miejsce dokonania sprzedaży:
    /// </summary>
    public string MIASTOSPRZ
    {
      get { return this._miastosprz; }
      set { SetField(ref _miastosprz, value); }
    }

    /// <summary>
    /// BDO		Numer identyfikacyjny w Bazie danych BDO	BDO:
    /// </summary>
    public string BDO
    {
      get { return this._bdo; }
      set { SetField(ref _bdo, value); }
    }

    /// <summary>
    /// STATE		faktura stanu wyslana/niewyslana	Stan faktury
    /// </summary>
    public bool STATE
    {
      get { return this._state; }
      set { SetField(ref _state, value); }
    }

    /// <summary>
    /// DEMO		Wersja demonstracyjna, DWOSK ma ograniczoną zdolnośc działania	Wersja demonstracyjna
    /// </summary>
    public bool DEMO
    {
      get { return this._demo; }
      set { SetField(ref _demo, value); }
    }

    /// <summary>
    /// SUBSCRIPTIONID		SaaS	SApifat
    /// </summary>
    public string SUBSCRIPTIONID
    {
      get { return this._subscriptionid; }
      set { SetField(ref _subscriptionid, value); }
    }

    #endregion
  }

}
