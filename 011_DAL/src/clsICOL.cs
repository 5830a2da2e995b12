using System;
using System.Linq.Expressions;
using System.Data;
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.Data;

namespace DAL
{
  /// <summary>
  /// The entity for the ICOL table, which stores cards linked to a customer code.
  /// </summary>
  public class clsICOL : DalBase<clsICOL>
  {
    /// <summary>
    /// Nazwa tabeli ktora jest obslugiwana przez obiekt
    /// </summary>
    protected override string TableName { get { return "ICOL"; } }

    #region Declarations ***************************************************************************

    /// <summary>
    /// Zmienne objektu ze zdefiniwanymi parametrami
    /// </summary> 
    [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")] protected decimal _icol = Decimal.Zero;
    /// <summary>
    /// The customer code uses the six-character D_KODSAFO domain, the same domain as product and
    /// customer codes in the other entities.
    /// </summary>
    [ColumnInfo(6, 0, DbType.String, false, "D_KODSAFO")] protected string _nrklienta = string.Empty;
    [ColumnInfo(40, 0, DbType.String, false, "varchar")] protected string _nrkarty = string.Empty;
    /// <summary>
    /// The customer's internal password is kept as a plain 40-character string field with no
    /// handling of its own in this class.
    /// </summary>
    [ColumnInfo(40, 0, DbType.String, false, "D_NAZWA")] protected string _haslo = string.Empty;
    /// <summary>
    /// AKTYWNY is a single-character flag stored as a string, not a bool, so callers compare text
    /// values.
    /// </summary>
    [ColumnInfo(1, 0, DbType.String, false, "D_SYMBOL")] protected string _aktywny = string.Empty;
    #endregion
    #region Constructor, Destructor ****************************************************************
    public clsICOL()
    {
      _IsNull = true;
    }
    public clsICOL(decimal pICOL)
      : this(pICOL, null)
    {
    }
    /// <summary>
    /// A zero number returns without loading; any other value calls Construct, inside pTrans when
    /// one is given.
    /// </summary>
    public clsICOL(decimal pICOL, SqlTransaction pTrans)
    {
      if (pICOL == Decimal.Zero) return;
      // Errors from Construct are rethrown to the caller unchanged.
      try
      {
        Construct(pICOL, pTrans, this);
      }
      catch (Exception)
      {
        throw;
      }
    }

    #endregion

    #region Properies  *****************************************************************************

    /// <summary>
    /// ICOL	I		Unikalny numer rekordu	No:
    /// </summary>
    public decimal ICOL
    {
      get { return this._icol; }
      set { SetField(ref _icol, value); }
    }

    /// <summary>
    /// NRKLIENTA	R		Kod kontrahenta	Code:
    /// </summary>
    public string NRKLIENTA
    {
      get { return this._nrklienta; }
      set { SetField(ref _nrklienta, value); }
    }

    /// <summary>
    /// NRKARTY	R		Numer karty
    /// </summary>
    public string NRKARTY
    {
      get { return this._nrkarty; }
      set { SetField(ref _nrkarty, value); }
    }

    /// <summary>
    /// HASLO		Wewnętrzne hasło kontrahenta	Password:
    /// </summary>
    public string HASLO
    {
      get { return this._haslo; }
      set { SetField(ref _haslo, value); }
    }

    /// <summary>
    /// AKTYWNY	StartOn:	aktywny	active
    /// </summary>
    public string AKTYWNY
    {
      get { return this._aktywny; }
      set { SetField(ref _aktywny, value); }
    }

    #endregion
  }

}
