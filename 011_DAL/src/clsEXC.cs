using System;
using System.Linq.Expressions;
using System.Data;
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.Data;


namespace DAL
{
  /// <summary>
  /// The entity for the EXC table, which holds logged application errors.
  /// </summary>
  public class clsEXC : DalBase<clsEXC>
  {
    /// <summary>
    /// Nazwa tabeli ktora jest obslugiwana przez obiekt
    /// </summary>
    protected override string TableName { get { return "EXC"; } }

    #region Declarations ***************************************************************************

    /// <summary>
    /// Zmienne objektu ze zdefiniwanymi parametrami
    /// </summary> 
    [ColumnInfo(10, 0, DbType.Int32, false, "int")] protected int _exc = 0;
    /// <summary>
    /// The incident date is nullable in the column; DateTime.MinValue stands for no value in
    /// memory.
    /// </summary>
    [ColumnInfo(0, 0, DbType.DateTime, true, "datetime")] protected DateTime _dataexc = DateTime.MinValue;
    [ColumnInfo(40, 0, DbType.String, false, "char")] protected string _komp = string.Empty;
    [ColumnInfo(40, 0, DbType.String, false, "char")] protected string _ntuser = string.Empty;
    [ColumnInfo(3, 0, DbType.String, false, "D_KOD")] protected string _prckod = string.Empty;
    [ColumnInfo(500, 0, DbType.String, false, "varchar")] protected string _message = string.Empty;
    /// <summary>
    /// The stack trace column accepts up to 8000 characters, the longest of any field here, and
    /// message text up to 500.
    /// </summary>
    [ColumnInfo(8000, 0, DbType.String, false, "varchar")] protected string _stack = string.Empty;
    [ColumnInfo(10, 0, DbType.Int32, false, "int")] protected int _status = 0;
    [ColumnInfo(50, 0, DbType.String, false, "varchar")] protected string _appver = string.Empty;
    #endregion
    #region Constructor, Destructor ****************************************************************
    public clsEXC()
    {
      _IsNull = true;
    }
    public clsEXC(decimal pEXC)
      : this(pEXC, null)
    {
    }
    /// <summary>
    /// The key is a decimal parameter although the EXC column is Int32; zero skips loading, and any
    /// other value is passed to Construct unchanged.
    /// </summary>
    public clsEXC(decimal pEXC, SqlTransaction pTrans)
    {
      // A zero key leaves the object at its defaults without touching the database.
      if (pEXC == 0) return;
      try
      {
        Construct(pEXC, pTrans, this);
      }
      catch (Exception)
      {
        throw;
      }
    }

    #endregion

    #region Properies  *****************************************************************************

    /// <summary>
    /// EXC	Unikalny numer incydentu	No:
    /// </summary>
    public int EXC
    {
      get { return this._exc; }
      set { SetField(ref _exc, value); }
    }

    /// <summary>
    /// DATAEXC	Data incydentu	Data:
    /// </summary>
    public DateTime DATAEXC
    {
      get { return this._dataexc; }
      set { SetField(ref _dataexc, value); }
    }

    /// <summary>
    /// KOMP	Nazwa komputera		komp
    /// </summary>
    public string KOMP
    {
      get { return this._komp; }
      set { SetField(ref _komp, value); }
    }

    /// <summary>
    /// NTUSER	Nazwa użytkownika w sesji Windows	Logon:
    /// </summary>
    public string NTUSER
    {
      get { return this._ntuser; }
      set { SetField(ref _ntuser, value); }
    }

    /// <summary>
    /// PRCKOD	Kod operatora w systemie faktura	User:
    /// </summary>
    public string PRCKOD
    {
      get { return this._prckod; }
      set { SetField(ref _prckod, value); }
    }

    /// <summary>
    /// MESSAGE	Komunikat błędu	msg:
    /// </summary>
    public string MESSAGE
    {
      get { return this._message; }
      set { SetField(ref _message, value); }
    }

    /// <summary>
    /// STACK	Stos	Stos
    /// </summary>
    public string STACK
    {
      get { return this._stack; }
      set { SetField(ref _stack, value); }
    }

    /// <summary>
    /// STATUS	Status	Status:
    /// </summary>
    public int STATUS
    {
      get { return this._status; }
      set { SetField(ref _status, value); }
    }

    /// <summary>
    /// APPVER	Wersja aplikacji 	Wersja aplikacji
    /// </summary>
    public string APPVER
    {
      get { return this._appver; }
      set { SetField(ref _appver, value); }
    }

    #endregion
  }

}
