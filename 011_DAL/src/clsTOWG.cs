using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using Microsoft.ApplicationBlocks.Data;

namespace DAL
{
	/// <summary>
	/// Maps the TOWG table, which assigns a goods record to a group (GRU); neither link may be
	/// null.
	/// </summary>
	public class clsTOWG : DalBase<clsTOWG>
	{
		protected override string TableName { get { return "TOWG"; } }

		public decimal TOWG{get { return this._towg; } set {SetField(ref this._towg, value, "TOWG");}	}
		public decimal GRU{get { return this._gru; } set {SetField(ref this._gru, value, "GRU");}	}
		public decimal TOW{get { return this._tow; } set {SetField(ref this._tow, value, "TOW");}	}
	[ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
		protected decimal _towg = default(decimal);
	[ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
		protected decimal _gru = default(decimal);
	[ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
		protected decimal _tow = default(decimal);

		/// <summary>
		/// Constructor: Empty Value
		/// </summary>
		public clsTOWG()
		{
			this._IsNull = true;
		}
		
		/// <summary>
		/// Constructor: Constructs new instance of the class from database
		/// </summary>
		/// <param name="pTOWG">Primary key</param>
		public clsTOWG(decimal pTOWG) : this(pTOWG, null)
		{
		}
		/// <summary>
		/// Constructor: Constructs new instance of the class from database, within the specified transaction
		/// </summary>
		/// <param name="pTOWG">Primary key</param>
		/// <param name="pTrans">The transaction to be used for instantiation.</param>
		public clsTOWG(decimal pTOWG, SqlTransaction pTrans)
		{
			// A zero key skips the database read, and the fields keep their defaults.
			if (pTOWG == decimal.Zero) return;
			try 
			{
				// With a null transaction, Construct reads outside any transaction.
				Construct(pTOWG, pTrans, this);
			} 
			catch (Exception) 
			{
				throw;
			}
		}
	}
}
