/*
 * Maps a ZAPR row onto a DalBase<clsZAPR> instance; the row holds its own key plus two more
 * decimal keys. A nonzero key is loaded through the inherited Construct with an optional
 * SqlTransaction, and key 0 leaves all three fields at 0.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Microsoft.ApplicationBlocks.Data;


namespace DAL
{
	public class clsZAPR : DalBase<clsZAPR>
	{
        protected override string TableName
        {
            get { return "ZAPR"; }
        }

		#region Constructors
		public clsZAPR()
		{
			// This is the only constructor that sets _IsNull to true.
			_IsNull = true;
		}
		
		public clsZAPR(decimal pZAPR)
			: this(pZAPR, null)
		{
			
		}

        public clsZAPR(decimal pZAPR, SqlTransaction pTrans)
        {
			// A key of 0 ends the constructor before Construct is called.
			if(pZAPR==0)return;
			
			try
			{
                Construct(pZAPR, pTrans, this);
			}
			catch (Exception)
			{
				// Rethrows unchanged, so the caller gets no instance.
				throw;
			}
		}
		#endregion

		#region Properties
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _zapr = 0;
        public decimal ZAPR
        {
			get => _zapr;
            set => SetField(ref _zapr, value);
        }
        /// <summary>
        /// All three key fields pass false for the flag and use D_ID.
        /// </summary>
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _racn = 0;

        public decimal RACN
        {
			get => _racn;
            set => SetField(ref _racn, value);
        }
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
        protected decimal _zapn = 0;

        public decimal ZAPN
        {
			get => _zapn;
            set => SetField(ref _zapn, value);
        }
		
        #endregion
	}
}
