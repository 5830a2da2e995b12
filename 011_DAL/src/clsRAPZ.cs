/*
 * Maps one row of the RAPZ table onto an object. Attributed fields hold the columns, properties
 * write through SetField, and the keyed constructor has the base Construct method fill this
 * instance. RAPK is held as a plain decimal column; nothing in this class loads the matching
 * clsRAPK row.
 */
using System;
using System.Data;
using System.Data.SqlClient;


namespace DAL
{
	public class clsRAPZ : DalBase<clsRAPZ>
	{
		protected override string TableName { get { return "RAPZ"; } }
		public decimal RAPZ { get { return _rapz; } set { SetField(ref _rapz, value); } }
#region Z bazy danych:  KOLUMN
        [ColumnInfo(10, 0, DbType.Decimal, false,"D_ID")]
		protected decimal _rapz = 0;
        [ColumnInfo(10, 0, DbType.Decimal, false,"D_ID")]
		protected decimal _rapk = 0;
        [ColumnInfo(10, 0, DbType.Decimal, false,"D_ID")]
		protected decimal _wal = 0;
        [ColumnInfo(3, 0, DbType.String, false,"D_KOD")]
		protected string _rodzaj = string.Empty;
        /// <summary>
        /// WART and WARTPOTW share the D_WARTOSC domain and the attribute arguments 12 and 2.
        /// </summary>
        [ColumnInfo(12, 2, DbType.Decimal, false,"D_WARTOSC")]
		protected decimal _wart = 0;
        [ColumnInfo(12, 2, DbType.Decimal, false,"D_WARTOSC")]
		protected decimal _wartpotw = 0;
        /// <summary>
        /// OPIS has 255 as its first attribute argument, the largest in this class.
        /// </summary>
        [ColumnInfo(255, 0, DbType.String, false,"D_OPIS")]
		protected string _opis = string.Empty;
#endregion
		public decimal RAPK { get { return _rapk; } set { SetField(ref _rapk, value); } }
		public decimal WAL { get { return _wal; } set { SetField(ref _wal, value); } }
		public string RODZAJ { get { return _rodzaj; } set { SetField(ref _rodzaj, value); } }
		public decimal WART { get { return _wart; } set { SetField(ref _wart, value); } }
		public decimal WARTPOTW { get { return _wartpotw; } set { SetField(ref _wartpotw, value); } }
		public string OPIS { get { return _opis; } set { SetField(ref _opis, value); } }

		/// <summary>
		/// Konstruktor ... 
		/// </summary>
		public clsRAPZ() 
		{ 
			// Sets _IsNull for an object made without a key.
			_IsNull = true; 
		}
		/// <summary>
		/// Pobierz
		/// </summary>
        public clsRAPZ(decimal pRAPZ) : this(pRAPZ, null) { }
		public clsRAPZ(decimal pRAPZ, SqlTransaction pTrans) 
		{
			// Zero at any scale, such as 0.0m, skips the read and leaves the defaults in place.
			if (pRAPZ == 0) return; // Nie ma sensu czytac Null

			try { Construct(pRAPZ, pTrans, this); }
			catch 
			{ 
				// Rethrows, so a failed read ends construction with the original exception.
				throw; 
			}
		}
	}
}
