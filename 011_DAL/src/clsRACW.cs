/*
 * Maps one row of the RACW table to an object. Each protected field carries a ColumnInfo
 * attribute, and each public property reads its field and writes through the base class's
 * SetField. TableName supplies the table name to DalBase. The parameterless constructor gives an
 * empty object with _IsNull set to true. The keyed constructors pass the key and an optional
 * SqlTransaction to the base Construct method, which is handed this instance to fill; a key equal
 * to zero skips that call.
 */
using System;
using System.Data;
using System.Data.SqlClient;


namespace DAL
{
	/// <summary>
	/// The debugger shows the VAT, STATUS, WARTSN, WARTSB and WAL property values for an instance
	/// instead of the type name.
	/// </summary>
	[System.Diagnostics.DebuggerDisplay("VAT[{VAT}] STATUS[{STATUS}] WARTSN[{WARTSN}] WARTSB[{WARTSB}] WAL[{WAL}]")]
	public class clsRACW : DalBase<clsRACW>
	{
		protected override string TableName { get { return "RACW"; } }
		/// <summary>
		/// The key property sits outside the region, but like the others its setter routes the
		/// value through SetField rather than assigning _racw directly.
		/// </summary>
		public decimal RACW { get { return _racw; } set { SetField(ref _racw, value); } }
#region Z bazy danych:  KOLUMN
        /// <summary>
        /// Fields that share a domain name share identical attribute arguments: the four D_ID
        /// fields all have 10 and 0 with DbType.Decimal, and the six D_WARTOSC fields all have 12
        /// and 2.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, false,"D_ID")]
		protected decimal _racw = 0;
        [ColumnInfo(10, 0, DbType.Decimal, false,"D_ID")]
		protected decimal _racn = 0;
        [ColumnInfo(10, 0, DbType.Decimal, false,"D_ID")]
		protected decimal _vat = 0;
        [ColumnInfo(10, 0, DbType.Decimal, false,"D_ID")]
		protected decimal _wal = 0;
        [ColumnInfo(5, 2, DbType.Decimal, false,"D_PROCENT")]
		protected decimal _vatproc = 0;
        /// <summary>
        /// STATUS is the only string column here, with 1 as the attribute's first argument, and it
        /// defaults to string.Empty rather than null.
        /// </summary>
        [ColumnInfo(1, 0, DbType.String, false,"D_SYMBOL")]
		protected string _status = string.Empty;
        [ColumnInfo(12, 2, DbType.Decimal, false,"D_WARTOSC")]
		protected decimal _wartzn = 0;
        [ColumnInfo(12, 2, DbType.Decimal, false,"D_WARTOSC")]
		protected decimal _wartzb = 0;
        [ColumnInfo(12, 2, DbType.Decimal, false,"D_WARTOSC")]
		protected decimal _wartsn = 0;
        [ColumnInfo(12, 2, DbType.Decimal, false,"D_WARTOSC")]
		protected decimal _wartsb = 0;
        [ColumnInfo(12, 2, DbType.Decimal, false,"D_WARTOSC")]
		protected decimal _wartsn_wal = 0;
        [ColumnInfo(12, 2, DbType.Decimal, false,"D_WARTOSC")]
		protected decimal _wartsb_wal = 0;
#endregion
		public decimal RACN { get { return _racn; } set { SetField(ref _racn, value); } }
		public decimal VAT { get { return _vat; } set { SetField(ref _vat, value); } }
		public decimal WAL { get { return _wal; } set { SetField(ref _wal, value); } }
		public decimal VATPROC { get { return _vatproc; } set { SetField(ref _vatproc, value); } }
		public string STATUS { get { return _status; } set { SetField(ref _status, value); } }
		public decimal WARTZN { get { return _wartzn; } set { SetField(ref _wartzn, value); } }
		public decimal WARTZB { get { return _wartzb; } set { SetField(ref _wartzb, value); } }
		public decimal WARTSN { get { return _wartsn; } set { SetField(ref _wartsn, value); } }
		public decimal WARTSB { get { return _wartsb; } set { SetField(ref _wartsb, value); } }
		public decimal WARTSN_WAL { get { return _wartsn_wal; } set { SetField(ref _wartsn_wal, value); } }
		public decimal WARTSB_WAL { get { return _wartsb_wal; } set { SetField(ref _wartsb_wal, value); } }

		/// <summary>
		/// Konstruktor ... 
		/// </summary>
		public clsRACW() 
		{ 
			// Only this constructor sets _IsNull; the keyed constructors never touch it
			// themselves.
			_IsNull = true; 
		}
		/// <summary>
		/// Pobierz
		/// </summary>
        public clsRACW(decimal pRACW) : this(pRACW, null) { }
		/// <summary>
		/// The one-argument overload chains here with a null transaction, so new clsRACW(15) ends
		/// up calling Construct(15, null, this).
		/// </summary>
		public clsRACW(decimal pRACW, SqlTransaction pTrans) 
		{
			// Decimal equality ignores scale, so 0.00m also counts as zero and returns without a
			// read, leaving every field at its initializer.
			if (pRACW == 0) return; // Nie ma sensu czytac Null

			try { Construct(pRACW, pTrans, this); }
			catch 
			{ 
				// A bare throw rethrows the exception from Construct with its original stack
				// trace, so construction fails and the caller receives no object.
				throw; 
			}
		}
	}
}
