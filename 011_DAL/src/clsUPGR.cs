using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using Microsoft.ApplicationBlocks.Data;

namespace DAL
{
	/// <summary>
	/// Maps the UPGR table, which holds a permission UPR's value for a group GRUP as text of at
	/// most 40 characters.
	/// </summary>
	public class clsUPGR : DalBase<clsUPGR>
	{
		protected override string TableName { get { return "UPGR"; } }

		public decimal UPGR{get { return this._upgr; } set {SetField(ref this._upgr, value, "UPGR");}	}
		public decimal GRUP{get { return this._grup; } set {SetField(ref this._grup, value, "GRUP");}	}
		public decimal UPR{get { return this._upr; } set {SetField(ref this._upr, value, "UPR");}	}
		/// <summary>
		/// The value is stored as text, so callers must convert it to whatever type the permission
		/// needs.
		/// </summary>
		public string WARTOSC{get { return this._wartosc; } set {SetField(ref this._wartosc, value, "WARTOSC");}	}
	[ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
		protected decimal _upgr = default(decimal);
	[ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
		protected decimal _grup = default(decimal);
	[ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
		protected decimal _upr = default(decimal);
	[ColumnInfo(40, 0, DbType.String, false, "D_NAZWA")]
		protected string _wartosc = string.Empty;

		/// <summary>
		/// Constructor: Empty Value
		/// </summary>
		public clsUPGR()
		{
			this._IsNull = true;
		}
		
		/// <summary>
		/// Constructor: Constructs new instance of the class from database
		/// </summary>
		/// <param name="pUPGR">Primary key</param>
		public clsUPGR(decimal pUPGR) : this(pUPGR, null)
		{
		}
		/// <summary>
		/// Constructor: Constructs new instance of the class from database, within the specified transaction
		/// </summary>
		/// <param name="pUPGR">Primary key</param>
		/// <param name="pTrans">The transaction to be used for instantiation.</param>
		public clsUPGR(decimal pUPGR, SqlTransaction pTrans)
		{
			// A zero key skips the read, and the value stays as an empty string.
			if (pUPGR == decimal.Zero) return;
			try 
			{
				// Construct fills this instance from the row with the given key, inside pTrans
				// when one is given.
				Construct(pUPGR, pTrans, this);
			} 
			catch (Exception) 
			{
				throw;
			}
		}
	}
}
