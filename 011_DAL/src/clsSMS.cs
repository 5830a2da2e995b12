/*
 * Maps one row of the SMS table onto an object. Each column is a protected field with a ColumnInfo
 * attribute, and each public property writes through SetField. Five string columns name the domain
 * varchar instead of a D_ domain. The parameterless constructor leaves an object with _IsNull set.
 * The keyed constructors hand a nonzero key and an optional SqlTransaction to the base Construct
 * method, which fills this instance.
 */
using System;
using System.Data;
using System.Data.SqlClient;


namespace DAL
{
	public class clsSMS : DalBase<clsSMS>
	{
		protected override string TableName { get { return "SMS"; } }
		public decimal SMS { get { return _sms; } set { SetField(ref _sms, value); } }
#region Z bazy danych:  KOLUMN
        [ColumnInfo(10, 0, DbType.Decimal, false,"D_ID")]
		protected decimal _sms = 0;
        [ColumnInfo(10, 0, DbType.Decimal, false,"D_ID")]
		protected decimal _prc = 0;
        /// <summary>
        /// The varchar columns differ only in the first attribute argument: 5 for TABELA, 15 for
        /// TELEFON, 160 for TRESC, 20 for OPERATOR and 40 for BILET.
        /// </summary>
        [ColumnInfo(5, 0, DbType.String, false,"varchar")]
		protected string _tabela = string.Empty;
        /// <summary>
        /// ID and KTH have true as the fourth attribute argument, unlike the SMS and PRC keys,
        /// which have false.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, true,"D_ID")]
		protected decimal _id = 0;
        [ColumnInfo(10, 0, DbType.Decimal, true,"D_ID")]
		protected decimal _kth = 0;
        /// <summary>
        /// STATUS and OPERSTATUS are separate one-character D_SYMBOL columns, and both default to
        /// string.Empty.
        /// </summary>
        [ColumnInfo(1, 0, DbType.String, false,"D_SYMBOL")]
		protected string _status = string.Empty;
        [ColumnInfo(15, 0, DbType.String, false,"varchar")]
		protected string _telefon = string.Empty;
        [ColumnInfo(160, 0, DbType.String, false,"varchar")]
		protected string _tresc = string.Empty;
        /// <summary>
        /// DATAWYS and DATADOS start at DateTime.MinValue, which is the value an unread object
        /// reports.
        /// </summary>
        [ColumnInfo(0, 0, DbType.DateTime, true,"D_DATA")]
		protected DateTime _datawys = DateTime.MinValue;
        [ColumnInfo(20, 0, DbType.String, false,"varchar")]
		protected string _operator = string.Empty;
        [ColumnInfo(1, 0, DbType.String, false,"D_SYMBOL")]
		protected string _operstatus = string.Empty;
        [ColumnInfo(40, 0, DbType.String, false,"varchar")]
		protected string _bilet = string.Empty;
        [ColumnInfo(0, 0, DbType.DateTime, true,"D_DATA")]
		protected DateTime _datados = DateTime.MinValue;
#endregion
		public decimal PRC { get { return _prc; } set { SetField(ref _prc, value); } }
		public string TABELA { get { return _tabela; } set { SetField(ref _tabela, value); } }
		public decimal ID { get { return _id; } set { SetField(ref _id, value); } }
		public decimal KTH { get { return _kth; } set { SetField(ref _kth, value); } }
		public string STATUS { get { return _status; } set { SetField(ref _status, value); } }
		public string TELEFON { get { return _telefon; } set { SetField(ref _telefon, value); } }
		public string TRESC { get { return _tresc; } set { SetField(ref _tresc, value); } }
		public DateTime DATAWYS { get { return _datawys; } set { SetField(ref _datawys, value); } }
		public string OPERATOR { get { return _operator; } set { SetField(ref _operator, value); } }
		public string OPERSTATUS { get { return _operstatus; } set { SetField(ref _operstatus, value); } }
		public string BILET { get { return _bilet; } set { SetField(ref _bilet, value); } }
		public DateTime DATADOS { get { return _datados; } set { SetField(ref _datados, value); } }

		/// <summary>
		/// Konstruktor ... 
		/// </summary>
		public clsSMS() 
		{ 
			// Marks a keyless object with _IsNull.
			_IsNull = true; 
		}
		/// <summary>
		/// Pobierz
		/// </summary>
        public clsSMS(decimal pSMS) : this(pSMS, null) { }
		public clsSMS(decimal pSMS, SqlTransaction pTrans) 
		{
			// Zero at any scale returns without a read.
			if (pSMS == 0) return; // Nie ma sensu czytac Null

			try { Construct(pSMS, pTrans, this); }
			catch 
			{ 
				// Rethrows the exception from Construct unchanged.
				throw; 
			}
		}
	}
}
