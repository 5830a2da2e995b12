/*
 * Maps a ZAS row onto a DalBase<clsZAS> instance. A nonzero key is loaded through the inherited
 * Construct with an optional SqlTransaction, while key 0 or the parameterless constructor leaves
 * the fields at their initializers. Each property writes through SetField into a protected field
 * that carries a ColumnInfo attribute.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.Data;


namespace DAL
{
	public class clsZAS : DalBase<clsZAS>
	{
        protected override string TableName
        {
            get { return "ZAS"; }
        }

		#region Constructors
		public clsZAS()
		{
			// This is the only constructor that sets _IsNull to true.
			_IsNull = true;
		}
		
		public clsZAS(decimal pZAS)
			: this(pZAS, null)
		{
			
		}

        public clsZAS(decimal pZAS, SqlTransaction pTrans)
        {
			// Key 0 skips loading, so STATUS, TYP, NAZWA and OPIS stay empty strings and PRC stays
			// 0.
			if(pZAS==0)return;
			
			try
			{
                Construct(pZAS, pTrans, this);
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
        protected decimal _zas = 0;
        public decimal ZAS
        {
			get => _zas;
            set => SetField(ref _zas, value);
        }
        [ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
        protected decimal _prc = 0;

        public decimal PRC
        {
			get => _prc;
            set => SetField(ref _prc, value);
        }
        /// <summary>
        /// _status and _typ are both size-1 D_SYMBOL strings.
        /// </summary>
        [ColumnInfo(1, 0, DbType.String, false, "D_SYMBOL")]
        protected string _status = string.Empty;

        public string STATUS
        {
			get => _status;
            set => SetField(ref _status, value);
        }
        [ColumnInfo(1, 0, DbType.String, false, "D_SYMBOL")]
        protected string _typ = string.Empty;

        public string TYP
        {
			get => _typ;
            set => SetField(ref _typ, value);
        }
        /// <summary>
        /// _nazwa takes size 200 under D_NAZWAD, while _opis below takes size 255 under D_OPIS.
        /// </summary>
        [ColumnInfo(200, 0, DbType.String, false, "D_NAZWAD")]
        protected string _nazwa = string.Empty;

        public string NAZWA
        {
			get => _nazwa;
            set => SetField(ref _nazwa, value);
        }
        [ColumnInfo(255, 0, DbType.String, false, "D_OPIS")]
        protected string _opis = string.Empty;

        public string OPIS
        {
			get => _opis;
            set => SetField(ref _opis, value);
        }
		
        #endregion
	}
}
