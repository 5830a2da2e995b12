/*
 * Maps one row of the REZ table onto an object whose fields carry ColumnInfo attributes and whose
 * property setters call SetField. TOW, STA, RACP, ZAMP, MAG and DOKP are decimal key values stored
 * as columns; the class loads none of the rows they point to. A nonzero key passed to the
 * constructor is handed, with an optional transaction, to the base Construct method to fill this
 * instance.
 */
using System;
using System.Data;
using System.Data.SqlClient;


namespace DAL
{
	/// <summary>
	/// REZ
    /// Zestawienie (lista)
	/// </summary>
	public class clsREZ : DalBase<clsREZ>
	{
		protected override string TableName { get { return "REZ"; } }
		public decimal REZ { get { return _rez; } set { SetField(ref _rez, value); } }
#region Z bazy danych:  KOLUMN
        [ColumnInfo(10, 0, DbType.Decimal, false,"D_ID")]
		protected decimal _rez = 0;
        [ColumnInfo(10, 0, DbType.Decimal, false,"D_ID")]
		protected decimal _tow = 0;
        [ColumnInfo(10, 0, DbType.Decimal, false,"D_ID")]
		protected decimal _sta = 0;
        /// <summary>
        /// RACP, ZAMP and DOKP have true as the fourth attribute argument, while TOW, STA and MAG,
        /// in the same D_ID domain, have false.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, true,"D_ID")]
		protected decimal _racp = 0;
        [ColumnInfo(10, 0, DbType.Decimal, true,"D_ID")]
		protected decimal _zamp = 0;
        [ColumnInfo(10, 0, DbType.Decimal, false,"D_ID")]
		protected decimal _mag = 0;
        [ColumnInfo(6, 0, DbType.String, false,"D_KODSAFO")]
		protected string _tow_kod = string.Empty;
        /// <summary>
        /// ILOSC's attribute has 10 and 3 as its first two arguments, unlike the 10 and 0 of the
        /// D_ID columns.
        /// </summary>
        [ColumnInfo(10, 3, DbType.Decimal, false,"D_ILOSC")]
		protected decimal _ilosc = 0;
        [ColumnInfo(10, 0, DbType.Decimal, true,"D_ID")]
		protected decimal _dokp = 0;
#endregion
		public decimal TOW { get { return _tow; } set { SetField(ref _tow, value); } }
		public decimal STA { get { return _sta; } set { SetField(ref _sta, value); } }
		public decimal RACP { get { return _racp; } set { SetField(ref _racp, value); } }
		public decimal ZAMP { get { return _zamp; } set { SetField(ref _zamp, value); } }
		public decimal MAG { get { return _mag; } set { SetField(ref _mag, value); } }
		public string TOW_KOD { get { return _tow_kod; } set { SetField(ref _tow_kod, value); } }
		public decimal ILOSC { get { return _ilosc; } set { SetField(ref _ilosc, value); } }
		public decimal DOKP { get { return _dokp; } set { SetField(ref _dokp, value); } }

		/// <summary>
		/// Konstruktor ... 
		/// </summary>
		public clsREZ() 
		{ 
			// Marks an object built without a key with _IsNull.
			_IsNull = true; 
		}
		/// <summary>
		/// Pobierz
		/// </summary>
        public clsREZ(decimal pREZ) : this(pREZ, null) { }
		public clsREZ(decimal pREZ, SqlTransaction pTrans) 
		{
			// A zero key returns before any read, so ILOSC and the other fields stay at 0 or
			// string.Empty.
			if (pREZ == 0) return; // Nie ma sensu czytac Null

			try { Construct(pREZ, pTrans, this); }
			catch 
			{ 
				// Rethrows the exception from Construct as is.
				throw; 
			}
		}
	}
}
