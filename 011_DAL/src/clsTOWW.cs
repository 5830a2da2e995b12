/*
 * Maps one TOWW row onto a DalBase-derived entity keyed by the decimal TOWW value. TOW and MAG are
 * further decimal ids, held alongside two one-character codes and three quantity fields. Loading
 * follows the same path as clsTOW: the keyed constructors hand the key and an optional transaction
 * to Construct, and a zero key skips that call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using Microsoft.ApplicationBlocks.Data;

namespace DAL
{
	public class clsTOWW : DalBase<clsTOWW>
	{
		protected override string TableName { get { return "TOWW"; } }

		public decimal TOWW{get { return this._toww; } set {SetField(ref this._toww, value, "TOWW");}	}
		public decimal TOW{get { return this._tow; } set {SetField(ref this._tow, value, "TOW");}	}
		public decimal MAG{get { return this._mag; } set {SetField(ref this._mag, value, "MAG");}	}
		public string ABCZAK{get { return this._abczak; } set {SetField(ref this._abczak, value, "ABCZAK");}	}
		public string ABCSPR{get { return this._abcspr; } set {SetField(ref this._abcspr, value, "ABCSPR");}	}
		public decimal ZAMOPT{get { return this._zamopt; } set {SetField(ref this._zamopt, value, "ZAMOPT");}	}
		public decimal ZAMMIN{get { return this._zammin; } set {SetField(ref this._zammin, value, "ZAMMIN");}	}
		public decimal ZAMMAX{get { return this._zammax; } set {SetField(ref this._zammax, value, "ZAMMAX");}	}
	[ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
		protected decimal _toww = default(decimal);
	/// <summary>
	/// _tow and _mag are the only fields in this class with true as the fourth ColumnInfo argument.
	/// </summary>
	[ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
		protected decimal _tow = default(decimal);
	[ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
		protected decimal _mag = default(decimal);
	[ColumnInfo(1, 0, DbType.String, false, "D_SYMBOL")]
		protected string _abczak = string.Empty;
	[ColumnInfo(1, 0, DbType.String, false, "D_SYMBOL")]
		protected string _abcspr = string.Empty;
	/// <summary>
	/// ZAMOPT, ZAMMIN and ZAMMAX share 10,3 with type D_ILOSC, the same settings as ZAMMIN and
	/// ZAMMAX on clsTOW.
	/// </summary>
	[ColumnInfo(10,3, DbType.Decimal, false, "D_ILOSC")]
		protected decimal _zamopt = default(decimal);
	[ColumnInfo(10,3, DbType.Decimal, false, "D_ILOSC")]
		protected decimal _zammin = default(decimal);
	[ColumnInfo(10,3, DbType.Decimal, false, "D_ILOSC")]
		protected decimal _zammax = default(decimal);

		/// <summary>
		/// Constructor: Empty Value
		/// </summary>
		public clsTOWW()
		{
			// Marks the empty instance; it is set only on the parameterless path.
			this._IsNull = true;
		}
		
		/// <summary>
		/// Constructor: Constructs new instance of the class from database
		/// </summary>
		/// <param name="pTOWW">Primary key</param>
		public clsTOWW(decimal pTOWW) : this(pTOWW, null)
		{
		}
		/// <summary>
		/// Constructor: Constructs new instance of the class from database, within the specified transaction
		/// </summary>
		/// <param name="pTOWW">Primary key</param>
		/// <param name="pTrans">The transaction to be used for instantiation.</param>
		public clsTOWW(decimal pTOWW, SqlTransaction pTrans)
		{
			// Zero key means no Construct call, so every field keeps its initialiser value.
			if (pTOWW == decimal.Zero) return;
			try 
			{
				Construct(pTOWW, pTrans, this);
			} 
			catch (Exception) 
			{
				// Rethrows unchanged, keeping the original stack trace.
				throw;
			}
		}
	}
}
