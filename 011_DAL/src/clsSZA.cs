/*
 * Maps one row of the SZA table onto an object. Attributed protected fields hold the columns,
 * properties write them through SetField, and a nonzero key is passed with an optional transaction
 * to the base Construct method. RODZIC is a decimal column in the same D_ID domain as the key,
 * with true as the fourth attribute argument.
 */
using System;
using System.Data;
using System.Data.SqlClient;


namespace DAL
{
	/// <summary>
	/// SZA  ... 
	/// </summary>
	public class clsSZA : DalBase<clsSZA>
	{
		protected override string TableName { get { return "SZA"; } }
		public decimal SZA { get { return _sza; } set { SetField(ref _sza, value); } }
#region Z bazy danych:  KOLUMN
        [ColumnInfo(10, 0, DbType.Decimal, false,"D_ID")]
		protected decimal _sza = 0;
        [ColumnInfo(10, 0, DbType.Decimal, true,"D_ID")]
		protected decimal _rodzic = 0;
        /// <summary>
        /// RODZAJ is a string column declared with 10 as the first argument and the D_NAZWAK
        /// domain.
        /// </summary>
        [ColumnInfo(10, 0, DbType.String, false,"D_NAZWAK")]
		protected string _rodzaj = string.Empty;
        /// <summary>
        /// STATUS is an int here, with DbType.Int32 and the D_ILOSCK domain, unlike the
        /// one-character string STATUS of clsRACW, clsRAPK, clsSMS and clsSTA.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Int32, false,"D_ILOSCK")]
		protected int _status = 0;
        [ColumnInfo(40, 0, DbType.String, false,"D_NAZWA")]
		protected string _nazwa = string.Empty;
        /// <summary>
        /// OPIS uses D_NAZWAD with 200, while NAZWA and WARTOSC share D_NAZWA with 40.
        /// </summary>
        [ColumnInfo(200, 0, DbType.String, false,"D_NAZWAD")]
		protected string _opis = string.Empty;
        [ColumnInfo(40, 0, DbType.String, false,"D_NAZWA")]
		protected string _wartosc = string.Empty;
#endregion
		public decimal RODZIC { get { return _rodzic; } set { SetField(ref _rodzic, value); } }
		public string RODZAJ { get { return _rodzaj; } set { SetField(ref _rodzaj, value); } }
		public int STATUS { get { return _status; } set { SetField(ref _status, value); } }
		public string NAZWA { get { return _nazwa; } set { SetField(ref _nazwa, value); } }
		public string OPIS { get { return _opis; } set { SetField(ref _opis, value); } }
		public string WARTOSC { get { return _wartosc; } set { SetField(ref _wartosc, value); } }

		/// <summary>
		/// Konstruktor ... 
		/// </summary>
		public clsSZA() 
		{ 
			// Sets _IsNull for a keyless object.
			_IsNull = true; 
		}
		/// <summary>
		/// Pobierz
		/// </summary>
        public clsSZA(decimal pSZA) : this(pSZA, null) { }
		public clsSZA(decimal pSZA, SqlTransaction pTrans) 
		{
			// A zero key skips the read and keeps the defaults.
			if (pSZA == 0) return; // Nie ma sensu czytac Null

			try { Construct(pSZA, pTrans, this); }
			catch 
			{ 
				// Rethrows the original exception.
				throw; 
			}
		}
	}
}
