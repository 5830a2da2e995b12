/*
 * Maps a ZAPN row onto a DalBase<clsZAPN> instance. Given a nonzero key and an optional
 * SqlTransaction, it loads the row through the inherited Construct; key 0 or the parameterless
 * constructor leaves all fields at their initializers. Each property stores into a protected field
 * that carries a ColumnInfo attribute, always through SetField. Besides its decimal keys, the
 * class holds an int, several short code strings, three size-40 D_ADRES strings, a size-200
 * varchar and two DateTime values.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.Data;


namespace DAL
{
	public class clsZAPN : DalBase<clsZAPN>
	{
        protected override string TableName
        {
            get { return "ZAPN"; }
        }

		#region Constructors
		/// <summary>
		/// Builds an empty instance to be filled by hand.
		/// </summary>
		public clsZAPN()
		{
			// _IsNull is set only here and never by the keyed constructors.
			_IsNull = true;
		}
		
		/// <summary>
		/// Passes a null SqlTransaction, so a nonzero key reaches Construct without one.
		/// </summary>
		public clsZAPN(decimal pZAPN)
			: this(pZAPN, null)
		{
			
		}

        public clsZAPN(decimal pZAPN, SqlTransaction pTrans)
        {
			// A key of 0 returns before Construct, so, for example, NUMER stays empty and both
			// dates stay at DateTime.MinValue.
			if(pZAPN==0)return;
			
			try
			{
                // Hands the key, the transaction and this instance to the inherited Construct.
                Construct(pZAPN, pTrans, this);
			}
			catch (Exception)
			{
				// Rethrows unchanged, so the caller gets the exception and no instance.
				throw;
			}
		}
		#endregion

		#region Properties
        /// <summary>
        /// Besides this key, _kth, _rapk and _prc also pass false for the flag, while _mag, _ktozap
        /// and _ktoanul pass true.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _zapn = 0;
        public decimal ZAPN
        {
			get => _zapn;
            set => SetField(ref _zapn, value);
        }
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _kth = 0;

        public decimal KTH
        {
			get => _kth;
            set => SetField(ref _kth, value);
        }
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _rapk = 0;

        public decimal RAPK
        {
			get => _rapk;
            set => SetField(ref _rapk, value);
        }
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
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
        [ColumnInfo(6, 0, DbType.String, false, "D_KODSAFO")]
        protected string _kh_kod = string.Empty;

        public string KH_KOD
        {
			get => _kh_kod;
            set => SetField(ref _kh_kod, value);
        }
        /// <summary>
        /// _nr is held as an int under Int32 and D_ILOSCK, while _numer below is a separate varchar
        /// string of size 23.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Int32, false, "D_ILOSCK")]
        protected int _nr = 0;

        public int NR
        {
			get => _nr;
            set => SetField(ref _nr, value);
        }
        [ColumnInfo(23, 0, DbType.String, false, "varchar")]
        protected string _numer = string.Empty;

        public string NUMER
        {
			get => _numer;
            set => SetField(ref _numer, value);
        }
        [ColumnInfo(1, 0, DbType.String, false, "D_SYMBOL")]
        protected string _typ = string.Empty;

        public string TYP
        {
			get => _typ;
            set => SetField(ref _typ, value);
        }
        [ColumnInfo(3, 0, DbType.String, false, "D_KOD")]
        protected string _rodzaj = string.Empty;

        public string RODZAJ
        {
			get => _rodzaj;
            set => SetField(ref _rodzaj, value);
        }
        /// <summary>
        /// _kthnazwa, _kthadres and _kthmiasto share size 40 and D_ADRES.
        /// </summary>
        [ColumnInfo(40, 0, DbType.String, false, "D_ADRES")]
        protected string _kthnazwa = string.Empty;

        public string KTHNAZWA
        {
			get => _kthnazwa;
            set => SetField(ref _kthnazwa, value);
        }
        [ColumnInfo(40, 0, DbType.String, false, "D_ADRES")]
        protected string _kthadres = string.Empty;

        public string KTHADRES
        {
			get => _kthadres;
            set => SetField(ref _kthadres, value);
        }
        [ColumnInfo(40, 0, DbType.String, false, "D_ADRES")]
        protected string _kthmiasto = string.Empty;

        public string KTHMIASTO
        {
			get => _kthmiasto;
            set => SetField(ref _kthmiasto, value);
        }
        /// <summary>
        /// This field uses size 10 with its own type name, D_KODPOCZTOWY, rather than the D_ADRES
        /// of the three fields above it.
        /// </summary>
        [ColumnInfo(10, 0, DbType.String, false, "D_KODPOCZTOWY")]
        protected string _kthkodpoczt = string.Empty;

        public string KTHKODPOCZT
        {
			get => _kthkodpoczt;
            set => SetField(ref _kthkodpoczt, value);
        }
        [ColumnInfo(200, 0, DbType.String, false, "varchar")]
        protected string _kthuwagi = string.Empty;

        public string KTHUWAGI
        {
			get => _kthuwagi;
            set => SetField(ref _kthuwagi, value);
        }
        /// <summary>
        /// Both DateTime fields pass true for the flag and start at DateTime.MinValue.
        /// </summary>
        [ColumnInfo(0, 0, DbType.DateTime, true, "D_DATA")]
        protected DateTime _datazap = DateTime.MinValue;

        public DateTime DATAZAP
        {
			get => _datazap;
            set => SetField(ref _datazap, value);
        }
        [ColumnInfo(0, 0, DbType.DateTime, true, "D_DATA")]
        protected DateTime _dataanul = DateTime.MinValue;

        public DateTime DATAANUL
        {
			get => _dataanul;
            set => SetField(ref _dataanul, value);
        }
        [ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
        protected decimal _ktozap = 0;

        public decimal KTOZAP
        {
			get => _ktozap;
            set => SetField(ref _ktozap, value);
        }
        [ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
        protected decimal _ktoanul = 0;

        public decimal KTOANUL
        {
			get => _ktoanul;
            set => SetField(ref _ktoanul, value);
        }
		
        #endregion
	}
}
