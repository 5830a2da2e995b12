/*
 * Maps a ZAMZ row onto a DalBase<clsZAMZ> instance. A nonzero key is loaded through the inherited
 * Construct, optionally inside a caller's SqlTransaction, while key 0 or the parameterless
 * constructor leaves every field at its initializer. Each property wraps a protected field that
 * carries a ColumnInfo attribute, and each property writes through SetField. Besides its own key,
 * the class holds three more decimal keys, an int, a value, a decimal with scale 3, a text field
 * and two dates.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.Data;


namespace DAL
{
	public class clsZAMZ : DalBase<clsZAMZ>
	{
        protected override string TableName
        {
            get { return "ZAMZ"; }
        }

		#region Constructors
		public clsZAMZ()
		{
			// This is the only constructor that sets _IsNull to true.
			_IsNull = true;
		}
		
		/// <summary>
		/// Passes a null SqlTransaction, so a nonzero key reaches Construct without one.
		/// </summary>
		public clsZAMZ(decimal pZAMZ)
			: this(pZAMZ, null)
		{
			
		}

        public clsZAMZ(decimal pZAMZ, SqlTransaction pTrans)
        {
			// A key of 0 skips Construct entirely, so, for example, ZLEOPIS stays empty and both
			// dates stay at DateTime.MinValue.
			if(pZAMZ==0)return;
			
			try
			{
                Construct(pZAMZ, pTrans, this);
			}
			catch (Exception)
			{
				// The bare throw keeps the original exception and its stack trace.
				throw;
			}
		}
		#endregion

		#region Properties
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _zamz = 0;
        public decimal ZAMZ
        {
			get => _zamz;
            set => SetField(ref _zamz, value);
        }
        [ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
        protected decimal _zamp = 0;

        public decimal ZAMP
        {
			get => _zamp;
            set => SetField(ref _zamp, value);
        }
        [ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
        protected decimal _prc = 0;

        public decimal PRC
        {
			get => _prc;
            set => SetField(ref _prc, value);
        }
        [ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
        protected decimal _mag = 0;

        public decimal MAG
        {
			get => _mag;
            set => SetField(ref _mag, value);
        }
        /// <summary>
        /// _zleproc is an int tagged Int32 and D_ILOSCK, the same settings clsZAMP gives its int
        /// field _lp.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Int32, false, "D_ILOSCK")]
        protected int _zleproc = 0;

        public int ZLEPROC
        {
			get => _zleproc;
            set => SetField(ref _zleproc, value);
        }
        [ColumnInfo(12, 2, DbType.Decimal, false, "D_WARTOSC")]
        protected decimal _zlewartosc = 0;

        public decimal ZLEWARTOSC
        {
			get => _zlewartosc;
            set => SetField(ref _zlewartosc, value);
        }
        /// <summary>
        /// _zleczas is a decimal with sizes 10 and 3 under D_ILOSC, matching the settings of ILOSC
        /// and RABAT in clsZAMP.
        /// </summary>
        [ColumnInfo(10, 3, DbType.Decimal, false, "D_ILOSC")]
        protected decimal _zleczas = 0;

        public decimal ZLECZAS
        {
			get => _zleczas;
            set => SetField(ref _zleczas, value);
        }
        /// <summary>
        /// _zleopis takes size 255 under D_OPIS, the same as the OPIS fields in clsZAPP and clsZAS.
        /// </summary>
        [ColumnInfo(255, 0, DbType.String, false, "D_OPIS")]
        protected string _zleopis = string.Empty;

        public string ZLEOPIS
        {
			get => _zleopis;
            set => SetField(ref _zleopis, value);
        }
        [ColumnInfo(0, 0, DbType.DateTime, true, "D_DATA")]
        protected DateTime _datapotw = DateTime.MinValue;

        public DateTime DATAPOTW
        {
			get => _datapotw;
            set => SetField(ref _datapotw, value);
        }
        [ColumnInfo(0, 0, DbType.DateTime, true, "D_DATA")]
        protected DateTime _datazakoncz = DateTime.MinValue;

        public DateTime DATAZAKONCZ
        {
			get => _datazakoncz;
            set => SetField(ref _datazakoncz, value);
        }

		
        #endregion
	}
}
