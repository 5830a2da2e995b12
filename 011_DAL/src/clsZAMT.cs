/*
 * Maps a ZAMT row onto a DalBase<clsZAMT> instance in the same way as the other table classes
 * here. A nonzero key goes with an optional SqlTransaction to the inherited Construct, while key 0
 * or the parameterless constructor leaves the fields at their initializers. Each property keeps
 * its value in a protected field marked with ColumnInfo and routes every write through SetField.
 * The fields mix six decimal keys, four DateTime values, a smallint code and three varchar
 * strings.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.Data;


namespace DAL
{
	public class clsZAMT : DalBase<clsZAMT>
	{
        protected override string TableName
        {
            get { return "ZAMT"; }
        }

		#region Constructors
		/// <summary>
		/// Builds an empty instance to be filled by hand.
		/// </summary>
		public clsZAMT()
		{
			// _IsNull is set to true only in this constructor; the keyed constructors leave it as
			// the base set it.
			_IsNull = true;
		}
		
		/// <summary>
		/// Passes a null SqlTransaction, so a nonzero key reaches Construct without one.
		/// </summary>
		public clsZAMT(decimal pZAMT)
			: this(pZAMT, null)
		{
			
		}

        public clsZAMT(decimal pZAMT, SqlTransaction pTrans)
        {
			// Key 0 ends the constructor before Construct is called. For example, new clsZAMT(0)
			// has every date at DateTime.MinValue and every string empty.
			if(pZAMT==0)return;
			
			try
			{
                // Hands the key, the transaction and this instance to the inherited Construct.
                Construct(pZAMT, pTrans, this);
			}
			catch (Exception)
			{
				// Rethrows the exception unchanged, so no partly built instance reaches the
				// caller.
				throw;
			}
		}
		#endregion

		#region Properties
        /// <summary>
        /// Of the D_ID fields, only this key passes false for the flag; _zamn, _zasg, _zamo, _prc
        /// and _kth all pass true.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _zamt = 0;
        public decimal ZAMT
        {
			get => _zamt;
            set => SetField(ref _zamt, value);
        }
        [ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
        protected decimal _zamn = 0;

        public decimal ZAMN
        {
			get => _zamn;
            set => SetField(ref _zamn, value);
        }
        [ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
        protected decimal _zasg = 0;

        public decimal ZASG
        {
			get => _zasg;
            set => SetField(ref _zasg, value);
        }
        /// <summary>
        /// All four DateTime fields use size 0, the flag true and D_DATA, and each starts at
        /// DateTime.MinValue.
        /// </summary>
        [ColumnInfo(0, 0, DbType.DateTime, true, "D_DATA")]
        protected DateTime _dataod = DateTime.MinValue;

        public DateTime DATAOD
        {
			get => _dataod;
            set => SetField(ref _dataod, value);
        }
        [ColumnInfo(0, 0, DbType.DateTime, true, "D_DATA")]
        protected DateTime _datado = DateTime.MinValue;

        public DateTime DATADO
        {
			get => _datado;
            set => SetField(ref _datado, value);
        }
        [ColumnInfo(1, 0, DbType.String, false, "D_SYMBOL")]
        protected string _status = string.Empty;

        public string STATUS
        {
			get => _status;
            set => SetField(ref _status, value);
        }
        [ColumnInfo(0, 0, DbType.DateTime, true, "D_DATA")]
        protected DateTime _datazam = DateTime.MinValue;

        public DateTime DATAZAM
        {
			get => _datazam;
            set => SetField(ref _datazam, value);
        }
        [ColumnInfo(0, 0, DbType.DateTime, true, "D_DATA")]
        protected DateTime _datapotw = DateTime.MinValue;

        public DateTime DATAPOTW
        {
			get => _datapotw;
            set => SetField(ref _datapotw, value);
        }
        /// <summary>
        /// _typ is an int tagged DbType.Int16 and smallint, so any value above 32767 exceeds the
        /// stated column type.
        /// </summary>
        [ColumnInfo(5, 0, DbType.Int16, false, "smallint")]
        protected int _typ = 0;

        public int TYP
        {
			get => _typ;
            set => SetField(ref _typ, value);
        }
        /// <summary>
        /// _numrej allows size 10 under varchar, while _pojazd and _kontakt allow size 100.
        /// </summary>
        [ColumnInfo(10, 0, DbType.String, false, "varchar")]
        protected string _numrej = string.Empty;

        public string NUMREJ
        {
			get => _numrej;
            set => SetField(ref _numrej, value);
        }
        [ColumnInfo(100, 0, DbType.String, false, "varchar")]
        protected string _pojazd = string.Empty;

        public string POJAZD
        {
			get => _pojazd;
            set => SetField(ref _pojazd, value);
        }
        [ColumnInfo(100, 0, DbType.String, false, "varchar")]
        protected string _kontakt = string.Empty;
        
		public string KONTAKT
        {
			get => _kontakt;
            set => SetField(ref _kontakt, value);
        }
        [ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
        protected decimal _zamo = 0;

        public decimal ZAMO
        {
			get => _zamo;
            set => SetField(ref _zamo, value);
        }
        [ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
        protected decimal _prc = 0;

        public decimal PRC
        {
			get => _prc;
            set => SetField(ref _prc, value);
        }
        [ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
        protected decimal _kth = 0;

        public decimal KTH
        {
			get => _kth;
            set => SetField(ref _kth, value);
        }
		
        #endregion
	}
}
