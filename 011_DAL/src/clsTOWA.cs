using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using Microsoft.ApplicationBlocks.Data;

namespace DAL
{
	/// <summary>
	/// Maps the TOWA table, which links a goods record (TOW) to an ADR record; both links may be
	/// null.
	/// </summary>
	public class clsTOWA : DalBase<clsTOWA>
	{
		protected override string TableName { get { return "TOWA"; } }

		public decimal TOWA{get { return this._towa; } set {SetField(ref this._towa, value, "TOWA");}	}
		public decimal TOW{get { return this._tow; } set {SetField(ref this._tow, value, "TOW");}	}
		public decimal ADR{get { return this._adr; } set {SetField(ref this._adr, value, "ADR");}	}
	[ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
		protected decimal _towa = default(decimal);
	[ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
		protected decimal _tow = default(decimal);
	[ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
		protected decimal _adr = default(decimal);

		/// <summary>
		/// Constructor: Empty Value
		/// </summary>
		public clsTOWA()
		{
			this._IsNull = true;
		}
		
		/// <summary>
		/// Constructor: Constructs new instance of the class from database
		/// </summary>
		/// <param name="pTOWA">Primary key</param>
		public clsTOWA(decimal pTOWA) : this(pTOWA, null)
		{
		}
		/// <summary>
		/// Constructor: Constructs new instance of the class from database, within the specified transaction
		/// </summary>
		/// <param name="pTOWA">Primary key</param>
		/// <param name="pTrans">The transaction to be used for instantiation.</param>
		public clsTOWA(decimal pTOWA, SqlTransaction pTrans)
		{
			// A zero key loads nothing and leaves every field at its default.
			if (pTOWA == decimal.Zero) return;
			try 
			{
				// Passing the transaction lets the row be read while that transaction's own
				// uncommitted changes are in place.
				Construct(pTOWA, pTrans, this);
			} 
			catch (Exception) 
			{
				throw;
			}
		}
	}
}
