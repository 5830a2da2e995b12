using System;
using System.Data;
using System.Data.SqlClient;


namespace DAL
{
	/// <summary>
	/// SES
    /// Sesja uzytkownika
	/// </summary>
	public class clsSES : DalBase<clsSES>
	{
		protected override string TableName { get { return "SES"; } }
		/// <summary>
		/// Key is a Guid, unlike the decimal keys of the other records.
		/// </summary>
		public Guid SES { get { return _ses; } set { SetField(ref _ses, value); } }
#region Z bazy danych:  KOLUMN
        [ColumnInfo(0, 0, DbType.Guid, false,"uniqueidentifier")]
		protected Guid _ses;
        [ColumnInfo(10, 0, DbType.Decimal, false,"D_ID")]
		protected decimal _prc = 0;
        /// <summary>
        /// Creation and last activity times; MinValue means not set.
        /// </summary>
        [ColumnInfo(0, 0, DbType.DateTime, true,"D_DATA")]
		protected DateTime _data_utw = DateTime.MinValue;
        [ColumnInfo(0, 0, DbType.DateTime, true,"D_DATA")]
		protected DateTime _data_akt = DateTime.MinValue;
        [ColumnInfo(200, 0, DbType.String, false,"D_NAZWAD")]
		protected string _nazwa_komp = string.Empty;
#endregion
		public decimal PRC { get { return _prc; } set { SetField(ref _prc, value); } }
		public DateTime DATA_UTW { get { return _data_utw; } set { SetField(ref _data_utw, value); } }
		public DateTime DATA_AKT { get { return _data_akt; } set { SetField(ref _data_akt, value); } }
		public string NAZWA_KOMP { get { return _nazwa_komp; } set { SetField(ref _nazwa_komp, value); } }

		/// <summary>
		/// Konstruktor ... 
		/// </summary>
		public clsSES() 
		{ 
			_IsNull = true; 
		}
		/// <summary>
		/// Pobierz
		/// </summary>
        public clsSES(Guid pSES) : this(pSES, null) { }
		/// <summary>
		/// Reads the session by its Guid key; Guid.Empty skips the read entirely.
		/// </summary>
		public clsSES(Guid pSES, SqlTransaction pTrans) 
		{
			// An empty Guid skips the read and leaves the session empty.
			if (pSES == Guid.Empty) return; // Nie ma sensu czytac Null

			try { Construct(pSES, pTrans, this); }
			catch 
			{ 
				throw; 
			}
		}
	}
}
