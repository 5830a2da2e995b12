/*
 * Maps one row of the RAPK table onto an object in the same way as the other DalBase types here.
 * Attributed protected fields hold the column values, and public properties write them through
 * SetField. A nonzero key given to the constructor is passed with an optional transaction to the
 * base Construct method to fill this instance. Several columns carry true as the attribute's
 * fourth argument, where the key and STATUS carry false.
 */
using System;
using System.Data;
using System.Data.SqlClient;


namespace DAL
{
	public class clsRAPK : DalBase<clsRAPK>
	{
		protected override string TableName { get { return "RAPK"; } }
		public decimal RAPK { get { return _rapk; } set { SetField(ref _rapk, value); }  }
#region Z bazy danych:  KOLUMN
        /// <summary>
        /// The key column has false as the fourth attribute argument, while _prc, _mag, _ktopotw
        /// and _ktoanul, which share the D_ID domain, have true.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, false,"D_ID")]
		protected decimal _rapk = 0;
        [ColumnInfo(10, 0, DbType.Decimal, true,"D_ID")]
		protected decimal _prc = 0;
        [ColumnInfo(10, 0, DbType.Decimal, true,"D_ID")]
		protected decimal _mag = 0;
        /// <summary>
        /// NR is an int, not a decimal, and is declared with DbType.Int32 and the D_ILOSCK domain.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Int32, false,"D_ILOSCK")]
		protected int _nr = 0;
        [ColumnInfo(20, 0, DbType.String, false,"D_NUMDOK")]
		protected string _numer = string.Empty;
        /// <summary>
        /// The three DateTime fields start at DateTime.MinValue. An object built without a read
        /// therefore reports that value for DATARAP, DATAPOTW and DATAANUL.
        /// </summary>
        [ColumnInfo(0, 0, DbType.DateTime, true,"D_DATA")]
		protected DateTime _datarap = DateTime.MinValue;
        [ColumnInfo(0, 0, DbType.DateTime, true,"D_DATA")]
		protected DateTime _datapotw = DateTime.MinValue;
        [ColumnInfo(10, 0, DbType.Decimal, true,"D_ID")]
		protected decimal _ktopotw = 0;
        [ColumnInfo(0, 0, DbType.DateTime, true,"D_DATA")]
		protected DateTime _dataanul = DateTime.MinValue;
        [ColumnInfo(10, 0, DbType.Decimal, true,"D_ID")]
		protected decimal _ktoanul = 0;
        [ColumnInfo(1, 0, DbType.String, false,"D_SYMBOL")]
		protected string _status = string.Empty;
#endregion
		public decimal PRC { get { return _prc; } set { SetField(ref _prc, value); } }
		public decimal MAG { get { return _mag; } set { SetField(ref _mag, value); } }
		public int NR { get { return _nr; } set { SetField(ref _nr, value); } }
		public string NUMER { get { return _numer; } set { SetField(ref _numer, value); } }
		public DateTime DATARAP { get { return _datarap; } set { SetField(ref _datarap, value); } }
		public DateTime DATAPOTW { get { return _datapotw; } set { SetField(ref _datapotw, value); } }
		public decimal KTOPOTW { get { return _ktopotw; } set { SetField(ref _ktopotw, value); } }
		public DateTime DATAANUL { get { return _dataanul; } set { SetField(ref _dataanul, value); } }
		public decimal KTOANUL { get { return _ktoanul; } set { SetField(ref _ktoanul, value); } }
		public string STATUS { get { return _status; } set { SetField(ref _status, value); } }

		/// <summary>
		/// Konstruktor ... 
		/// </summary>
		public clsRAPK() 
		{ 
			// Only here is _IsNull set; a keyed constructor does not set it.
			_IsNull = true; 
		}
		/// <summary>
		/// Pobierz
		/// </summary>
        public clsRAPK(decimal pRAPK) : this(pRAPK, null) { }
		public clsRAPK(decimal pRAPK, SqlTransaction pTrans) 
		{
			// A key of 0 or 0.0m stops here, before Construct, so the object keeps its defaults.
			if (pRAPK == 0) return; // Nie ma sensu czytac Null

			try { Construct(pRAPK, pTrans, this); }
			catch 
			{ 
				// Rethrows the exception from Construct unchanged, with its original stack trace.
				throw; 
			}
		}
	}
}
