/*
 * Maps one row of the STA table onto an object, the largest of these mappings. It has sixteen
 * attributed columns besides the key, each exposed by a property whose setter calls SetField. It
 * also has STAORG, a plain auto-property with no backing column field. A nonzero key given to the
 * constructor goes with an optional transaction to the base Construct method, which fills this
 * instance; a parameterless construction only sets _IsNull.
 */
using System;
using System.Data;
using System.Data.SqlClient;


namespace DAL
{
	/// <summary>
	/// The debugger lists STA, ILOSC, CENAZN, MAG, DOKP and TOW for each instance.
	/// </summary>
	[System.Diagnostics.DebuggerDisplay("STA:{STA}; ILOSC:{ILOSC}; CENAZN:{CENAZN}; MAG:{MAG}; DOKP:{DOKP}; TOW:{TOW}")]
	public class clsSTA : DalBase<clsSTA>
	{
		protected override string TableName { get { return "STA"; } }
		public decimal STA { get { return _sta; } set { SetField(ref _sta, value); } }
#region Z bazy danych:  KOLUMN
        [ColumnInfo(10, 0, DbType.Decimal, false,"D_ID")]
		protected decimal _sta = 0;
        [ColumnInfo(10, 0, DbType.Decimal, false,"D_ID")]
		protected decimal _tow = 0;
        [ColumnInfo(10, 0, DbType.Decimal, false,"D_ID")]
		protected decimal _jmi = 0;
        [ColumnInfo(10, 0, DbType.Decimal, false,"D_ID")]
		protected decimal _dokp = 0;
        [ColumnInfo(10, 0, DbType.Decimal, false,"D_ID")]
		protected decimal _mag = 0;
        /// <summary>
        /// TOWA and INWN have true as the fourth attribute argument, while the other D_ID columns
        /// have false.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, true,"D_ID")]
		protected decimal _towa = 0;
        [ColumnInfo(10, 0, DbType.Decimal, true,"D_ID")]
		protected decimal _inwn = 0;
        [ColumnInfo(10, 0, DbType.Decimal, false,"D_ID")]
		protected decimal _wal = 0;
        /// <summary>
        /// CENAWAL, CENAZN and CENAZB share the D_CENA domain with arguments 9 and 2, while ILOSC
        /// uses 10 and 3.
        /// </summary>
        [ColumnInfo(9, 2, DbType.Decimal, false,"D_CENA")]
		protected decimal _cenawal = 0;
        [ColumnInfo(6, 0, DbType.String, false,"D_KODSAFO")]
		protected string _tow_kod = string.Empty;
        [ColumnInfo(10, 3, DbType.Decimal, false,"D_ILOSC")]
		protected decimal _ilosc = 0;
        [ColumnInfo(9, 2, DbType.Decimal, false,"D_CENA")]
		protected decimal _cenazn = 0;
        [ColumnInfo(9, 2, DbType.Decimal, false,"D_CENA")]
		protected decimal _cenazb = 0;
        [ColumnInfo(5, 2, DbType.Decimal, false,"D_PROCENT")]
		protected decimal _vatproc = 0;
        /// <summary>
        /// VATKOD is a one-character string column, separate from the decimal VATPROC.
        /// </summary>
        [ColumnInfo(1, 0, DbType.String, false,"D_VATSYMBOL")]
		protected string _vatkod = string.Empty;
        /// <summary>
        /// DATADOK defaults to DateTime.MinValue when no row is read.
        /// </summary>
        [ColumnInfo(0, 0, DbType.DateTime, true,"D_DATA")]
		protected DateTime _datadok = DateTime.MinValue;
        [ColumnInfo(1, 0, DbType.String, false,"D_SYMBOL")]
		protected string _status = string.Empty;
#endregion
		public decimal TOW { get { return _tow; } set { SetField(ref _tow, value); } }
		public decimal JMI { get { return _jmi; } set { SetField(ref _jmi, value); } }
		public decimal DOKP { get { return _dokp; } set { SetField(ref _dokp, value); } }
		public decimal MAG { get { return _mag; } set { SetField(ref _mag, value); } }
		public decimal TOWA { get { return _towa; } set { SetField(ref _towa, value); } }
		public decimal INWN { get { return _inwn; } set { SetField(ref _inwn, value); } }
		public decimal WAL { get { return _wal; } set { SetField(ref _wal, value); } }
		public decimal CENAWAL { get { return _cenawal; } set { SetField(ref _cenawal, value); } }
		public string TOW_KOD { get { return _tow_kod; } set { SetField(ref _tow_kod, value); } }
		public decimal ILOSC { get { return _ilosc; } set { SetField(ref _ilosc, value); } }
		public decimal CENAZN { get { return _cenazn; } set { SetField(ref _cenazn, value); } }
		public decimal CENAZB { get { return _cenazb; } set { SetField(ref _cenazb, value); } }
		public decimal VATPROC { get { return _vatproc; } set { SetField(ref _vatproc, value); } }
		public string VATKOD { get { return _vatkod; } set { SetField(ref _vatkod, value); } }
		public DateTime DATADOK { get { return _datadok; } set { SetField(ref _datadok, value); } }
		public string STATUS { get { return _status; } set { SetField(ref _status, value); } }

		/// <summary>
		/// Konstruktor ... 
		/// </summary>
		public clsSTA() 
		{ 
			// Only the parameterless path sets _IsNull.
			_IsNull = true; 
		}
		/// <summary>
		/// Pobierz
		/// </summary>
        public clsSTA(decimal pSTA) : this(pSTA, null) { }
		public clsSTA(decimal pSTA, SqlTransaction pTrans) 
		{
			// Returns before Construct when the key is zero, including 0.000m.
			if (pSTA == 0) return; // Nie ma sensu czytac Null

			try { Construct(pSTA, pTrans, this); }
			catch 
			{ 
				// Rethrows, so a failed read leaves the caller with no object.
				throw; 
			}
		}
        /// <summary>
        /// STAORG has no ColumnInfo field and no SetField call, so an assignment bypasses SetField
        /// and the value starts at 0. Nothing in this class fills it from Construct.
        /// </summary>
        public int STAORG { get; set; }
	}
}
