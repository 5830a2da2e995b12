using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using Microsoft.ApplicationBlocks.Data;

namespace DAL
{
	/// <summary>
	/// Maps the TOWT table, the bill of materials: each row links a goods record TOW to a component
	/// TOW_TOW with a quantity and a type code.
	/// </summary>
	public class clsTOWT : DalBase<clsTOWT>
	{
		protected override string TableName { get { return "TOWT"; } }

		public decimal TOWT{get { return this._towt; } set {SetField(ref this._towt, value, "TOWT");}	}
		public decimal TOW{get { return this._tow; } set {SetField(ref this._tow, value, "TOW");}	}
		public decimal TOW_TOW{get { return this._tow_tow; } set {SetField(ref this._tow_tow, value, "TOW_TOW");}	}
		public string TYP{get { return this._typ; } set {SetField(ref this._typ, value, "TYP");}	}
		/// <summary>
		/// The quantity is a whole number (Int32), so fractional component amounts cannot be stored
		/// in this row.
		/// </summary>
		public int ILOSC{get { return this._ilosc; } set {SetField(ref this._ilosc, value, "ILOSC");}	}
	[ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
		protected decimal _towt = default(decimal);
	[ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
		protected decimal _tow = default(decimal);
	[ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
		protected decimal _tow_tow = default(decimal);
	[ColumnInfo(3, 0, DbType.String, false, "D_KOD")]
		protected string _typ = string.Empty;
	[ColumnInfo(10, 0, DbType.Int32, false, "D_ILOSCK")]
		protected int _ilosc = 0;

		/// <summary>
		/// Constructor: Empty Value
		/// </summary>
		public clsTOWT()
		{
			this._IsNull = true;
		}
		
		/// <summary>
		/// Constructor: Constructs new instance of the class from database
		/// </summary>
		/// <param name="pTOWT">Primary key</param>
		public clsTOWT(decimal pTOWT) : this(pTOWT, null)
		{
		}
		/// <summary>
		/// Constructor: Constructs new instance of the class from database, within the specified transaction
		/// </summary>
		/// <param name="pTOWT">Primary key</param>
		/// <param name="pTrans">The transaction to be used for instantiation.</param>
		public clsTOWT(decimal pTOWT, SqlTransaction pTrans)
		{
			// A zero key returns without reading, leaving the quantity at 0 and the type empty.
			if (pTOWT == decimal.Zero) return;
			try 
			{
				// The row is read inside pTrans when one is given, so links written earlier in the
				// same transaction are visible.
				Construct(pTOWT, pTrans, this);
			} 
			catch (Exception) 
			{
				throw;
			}
		}
	}
}
