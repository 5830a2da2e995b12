using System;
using System.Linq.Expressions;
using System.Data;
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.Data;

namespace DAL
{
  /// <summary>
  /// The entity for the GRUP table.
  /// </summary>
  public class clsGRUP : DalBase<clsGRUP>
  {
    /// <summary>
    /// Nazwa tabeli ktora jest obslugiwana przez obiekt
    /// </summary>
    protected override string TableName { get { return "GRUP"; } }

    #region Declarations ***************************************************************************

    /// <summary>
    /// Zmienne objektu ze zdefiniwanymi parametrami
    /// </summary> 
    [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")] protected decimal _grup = Decimal.Zero;
    [ColumnInfo(40, 0, DbType.String, false, "D_NAZWA")] protected string _nazwa = string.Empty;
    [ColumnInfo(255, 0, DbType.String, false, "D_OPIS")] protected string _opis = string.Empty;
    /// <summary>
    /// DATAMOD is nullable; DateTime.MinValue stands for a record that has no modification date.
    /// </summary>
    [ColumnInfo(0, 0, DbType.DateTime, true, "D_DATA")] protected DateTime _datamod = DateTime.MinValue;
    #endregion
    #region Constructor, Destructor ****************************************************************
    public clsGRUP()
    {
      _IsNull = true;
    }
    public clsGRUP(decimal pGRUP)
      : this(pGRUP, null)
    {
    }
    /// <summary>
    /// A zero group number skips loading; any other number reads the row, inside pTrans when one is
    /// given.
    /// </summary>
    public clsGRUP(decimal pGRUP, SqlTransaction pTrans)
    {
      if (pGRUP == Decimal.Zero) return;
      // The catch only rethrows, so a failed read reaches the caller as is.
      try
      {
        Construct(pGRUP, pTrans, this);
      }
      catch (Exception)
      {
        throw;
      }
    }

    #endregion

    #region Properies  *****************************************************************************

    /// <summary>
    /// GRUP	I		Unikalny numer rekordu	GRUPA:
    /// </summary>
    public decimal GRUP
    {
      get { return this._grup; }
      set { SetField(ref _grup, value); }
    }

    /// <summary>
    /// NAZWA	R		Opis dowolny typu danych tekstowy. 160 znaków	Name:
    /// </summary>
    public string NAZWA
    {
      get { return this._nazwa; }
      set { SetField(ref _nazwa, value); }
    }

    /// <summary>
    /// OPIS		Dowolny opis MEMO 	Descripion:
    /// </summary>
    public string OPIS
    {
      get { return this._opis; }
      set { SetField(ref _opis, value); }
    }

    /// <summary>
    /// DATAMOD		Data ostatniaj modyfikacji
    /// </summary>
    public DateTime DATAMOD
    {
      get { return this._datamod; }
      set { SetField(ref _datamod, value); }
    }

    #endregion
  }

}
