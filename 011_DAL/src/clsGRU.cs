using System;
using System.Linq.Expressions;
using System.Data;
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.Data;

namespace DAL
{
  /// <summary>
  /// The entity for the GRU table; each record may point to a parent record in the same table
  /// through GRU_GRU.
  /// </summary>
  public class clsGRU : DalBase<clsGRU>
  {
    /// <summary>
    /// Nazwa tabeli ktora jest obslugiwana przez obiekt
    /// </summary>
    protected override string TableName { get { return "GRU"; } }

    #region Declarations ***************************************************************************

    /// <summary>
    /// Zmienne objektu ze zdefiniwanymi parametrami
    /// </summary> 
    [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")] protected decimal _gru = Decimal.Zero;
    /// <summary>
    /// The parent reference is nullable; zero in memory stands for a record with no parent.
    /// </summary>
    [ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")] protected decimal _gru_gru = Decimal.Zero;
    /// <summary>
    /// GRUKOD is a plain varchar of 10 characters rather than one of the shared domains.
    /// </summary>
    [ColumnInfo(10, 0, DbType.String, false, "varchar")] protected string _grukod = string.Empty;
    [ColumnInfo(40, 0, DbType.String, false, "D_NAZWA")] protected string _nazwa = string.Empty;
    [ColumnInfo(255, 0, DbType.String, false, "D_OPIS")] protected string _opis = string.Empty;
    #endregion
    #region Constructor, Destructor ****************************************************************
    public clsGRU()
    {
      _IsNull = true;
    }
    public clsGRU(decimal pGRU)
      : this(pGRU, null)
    {
    }
    /// <summary>
    /// A zero number leaves the object at its defaults and does not query the database.
    /// </summary>
    public clsGRU(decimal pGRU, SqlTransaction pTrans)
    {
      if (pGRU == Decimal.Zero) return;
      // Errors raised by Construct are rethrown unchanged.
      try
      {
        Construct(pGRU, pTrans, this);
      }
      catch (Exception)
      {
        throw;
      }
    }

    #endregion

    #region Properies  *****************************************************************************

    /// <summary>
    /// GRU	I		Unikalny numer rekordu	Kod:
    /// </summary>
    public decimal GRU
    {
      get { return this._gru; }
      set { SetField(ref _gru, value); }
    }

    /// <summary>
    /// GRU_GRU	N		Odwołanie do rekordu nadrzędnego
    /// </summary>
    public decimal GRU_GRU
    {
      get { return this._gru_gru; }
      set { SetField(ref _gru_gru, value); }
    }

    /// <summary>
    /// GRUKOD	R		Kod produktu	GRUPA
    /// </summary>
    public string GRUKOD
    {
      get { return this._grukod; }
      set { SetField(ref _grukod, value); }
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

    #endregion
  }

}
