/*
 * Maps a ZAPP row onto a DalBase<clsZAPP> instance. A nonzero key goes with an optional
 * SqlTransaction to the inherited Construct, while key 0 or the parameterless constructor skips
 * loading and leaves the fields at their initializers. Every property writes through SetField into
 * a protected field whose ColumnInfo attribute gives two sizes, a DbType, a flag and a SQL type
 * name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.Data;


namespace DAL
{
	public class clsZAPP : DalBase<clsZAPP>
	{
        protected override string TableName
        {
            get { return "ZAPP"; }
        }

		#region Constructors
		public clsZAPP()
		{
			// This is the only constructor that sets _IsNull to true.
			_IsNull = true;
		}
		
		/// <summary>
		/// Passes a null SqlTransaction, so a nonzero key reaches Construct without one.
		/// </summary>
		public clsZAPP(decimal pZAPP)
			: this(pZAPP, null)
		{
			
		}

        public clsZAPP(decimal pZAPP, SqlTransaction pTrans)
        {
			// Key 0 means no Construct call, so WART stays 0 and OPIS stays empty.
			if(pZAPP==0)return;
			
			try
			{
                Construct(pZAPP, pTrans, this);
			}
			catch (Exception)
			{
				// The bare throw preserves the original exception and its stack trace.
				throw;
			}
		}
		#endregion

		#region Properties
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _zapp = 0;
        public decimal ZAPP
        {
			get => _zapp;
            set => SetField(ref _zapp, value);
        }
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _wal = 0;

        public decimal WAL
        {
			get => _wal;
            set => SetField(ref _wal, value);
        }
        /// <summary>
        /// _rapk and _racn pass true for the flag, while _zapp, _wal and _zapn pass false.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
        protected decimal _rapk = 0;

        public decimal RAPK
        {
			get => _rapk;
            set => SetField(ref _rapk, value);
        }
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _zapn = 0;

        public decimal ZAPN
        {
			get => _zapn;
            set => SetField(ref _zapn, value);
        }
        [ColumnInfo(3, 0, DbType.String, false, "D_KOD")]
        protected string _rodzaj = string.Empty;

        public string RODZAJ
        {
			get => _rodzaj;
            set => SetField(ref _rodzaj, value);
        }
        /// <summary>
        /// _wart uses size 12 and scale 2 under D_WARTOSC, as do the value fields of clsZAMP and
        /// clsZAMZ.
        /// </summary>
        [ColumnInfo(12, 2, DbType.Decimal, false, "D_WARTOSC")]
        protected decimal _wart = 0;

        public decimal WART
        {
			get => _wart;
            set => SetField(ref _wart, value);
        }
        [ColumnInfo(255, 0, DbType.String, false, "D_OPIS")]
        protected string _opis = string.Empty;

        public string OPIS
        {
			get => _opis;
            set => SetField(ref _opis, value);
        }
        [ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
        protected decimal _racn = 0;

        public decimal RACN
        {
			get => _racn;
            set => SetField(ref _racn, value);
        }
		
        #endregion
	}
}
