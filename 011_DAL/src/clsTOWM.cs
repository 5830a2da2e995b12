using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using Microsoft.ApplicationBlocks.Data;

namespace DAL
{
	/// <summary>
	/// Maps the TOWM table, which pairs a goods record with a MAR record; both keys are required.
	/// </summary>
	public class clsTOWM : DalBase<clsTOWM>
	{
		protected override string TableName { get { return "TOWM"; } }

		public decimal TOWM{get { return this._towm; } set {SetField(ref this._towm, value, "TOWM");}	}
		public decimal MAR{get { return this._mar; } set {SetField(ref this._mar, value, "MAR");}	}
		public decimal TOW{get { return this._tow; } set {SetField(ref this._tow, value, "TOW");}	}
	[ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
		protected decimal _towm = default(decimal);
	[ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
		protected decimal _mar = default(decimal);
	[ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
		protected decimal _tow = default(decimal);

		/// <summary>
		/// Constructor: Empty Value
		/// </summary>
		public clsTOWM()
		{
			this._IsNull = true;
		}
		
		/// <summary>
		/// Constructor: Constructs new instance of the class from database
		/// </summary>
		/// <param name="pTOWM">Primary key</param>
		public clsTOWM(decimal pTOWM) : this(pTOWM, null)
		{
		}
		/// <summary>
		/// Constructor: Constructs new instance of the class from database, within the specified transaction
		/// </summary>
		/// <param name="pTOWM">Primary key</param>
		/// <param name="pTrans">The transaction to be used for instantiation.</param>
		public clsTOWM(decimal pTOWM, SqlTransaction pTrans)
		{
			// A zero key skips loading, so no query runs and every field stays at its default.
			if (pTOWM == decimal.Zero) return;
			try 
			{
				// Exceptions from Construct are rethrown unchanged, keeping the original stack
				// trace.
				Construct(pTOWM, pTrans, this);
			} 
			catch (Exception) 
			{
				throw;
			}
		}
	}
}
