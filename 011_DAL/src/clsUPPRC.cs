using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using Microsoft.ApplicationBlocks.Data;

namespace DAL
{
	/// <summary>
	/// Maps the UPPRC table, which holds a permission UPR's value for a single PRC record as text
	/// of at most 40 characters.
	/// </summary>
	public class clsUPPRC : DalBase<clsUPPRC>
	{
		protected override string TableName { get { return "UPPRC"; } }

		public decimal UPPRC{get { return this._upprc; } set {SetField(ref this._upprc, value, "UPPRC");}	}
		public decimal PRC{get { return this._prc; } set {SetField(ref this._prc, value, "PRC");}	}
		public decimal UPR{get { return this._upr; } set {SetField(ref this._upr, value, "UPR");}	}
		/// <summary>
		/// WARTOSC is free text limited to 40 characters, so longer values do not fit the column.
		/// </summary>
		public string WARTOSC{get { return this._wartosc; } set {SetField(ref this._wartosc, value, "WARTOSC");}	}
	[ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
		protected decimal _upprc = default(decimal);
	[ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
		protected decimal _prc = default(decimal);
	[ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
		protected decimal _upr = default(decimal);
	[ColumnInfo(40, 0, DbType.String, false, "D_NAZWA")]
		protected string _wartosc = string.Empty;

		/// <summary>
		/// Constructor: Empty Value
		/// </summary>
		public clsUPPRC()
		{
			this._IsNull = true;
		}
		
		/// <summary>
		/// Constructor: Constructs new instance of the class from database
		/// </summary>
		/// <param name="pUPPRC">Primary key</param>
		public clsUPPRC(decimal pUPPRC) : this(pUPPRC, null)
		{
		}
		/// <summary>
		/// Constructor: Constructs new instance of the class from database, within the specified transaction
		/// </summary>
		/// <param name="pUPPRC">Primary key</param>
		/// <param name="pTrans">The transaction to be used for instantiation.</param>
		public clsUPPRC(decimal pUPPRC, SqlTransaction pTrans)
		{
			// A zero key skips the read, leaving the instance at its defaults.
			if (pUPPRC == decimal.Zero) return;
			try 
			{
				// A row read inside pTrans sees the changes made earlier in that same transaction.
				Construct(pUPPRC, pTrans, this);
			} 
			catch (Exception) 
			{
				throw;
			}
		}
	}
}
