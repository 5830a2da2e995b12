using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using Microsoft.ApplicationBlocks.Data;

namespace DAL
{
	/// <summary>
	/// Maps the UPR table, which defines a permission: its key, group, name, description and menu
	/// number.
	/// </summary>
	public class clsUPR : DalBase<clsUPR>
	{
		protected override string TableName { get { return "UPR"; } }

		public decimal UPR{get { return this._upr; } set {SetField(ref this._upr, value, "UPR");}	}
		/// <summary>
		/// KLUCZ, GRUPA and NAZWA share the 40-character name domain, so keys longer than that do
		/// not fit.
		/// </summary>
		public string KLUCZ{get { return this._klucz; } set {SetField(ref this._klucz, value, "KLUCZ");}	}
		public string GRUPA{get { return this._grupa; } set {SetField(ref this._grupa, value, "GRUPA");}	}
		public string NAZWA{get { return this._nazwa; } set {SetField(ref this._nazwa, value, "NAZWA");}	}
		public string OPIS{get { return this._opis; } set {SetField(ref this._opis, value, "OPIS");}	}
		/// <summary>
		/// The menu number is stored as a three-character code, not as a number.
		/// </summary>
		public string NUMERMNU{get { return this._numermnu; } set {SetField(ref this._numermnu, value, "NUMERMNU");}	}
	[ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
		protected decimal _upr = default(decimal);
	[ColumnInfo(40, 0, DbType.String, false, "D_NAZWA")]
		protected string _klucz = string.Empty;
	[ColumnInfo(40, 0, DbType.String, false, "D_NAZWA")]
		protected string _grupa = string.Empty;
	[ColumnInfo(40, 0, DbType.String, false, "D_NAZWA")]
		protected string _nazwa = string.Empty;
	[ColumnInfo(255, 0, DbType.String, false, "D_OPIS")]
		protected string _opis = string.Empty;
	[ColumnInfo(3, 0, DbType.String, false, "D_KOD")]
		protected string _numermnu = string.Empty;

		/// <summary>
		/// Constructor: Empty Value
		/// </summary>
		public clsUPR()
		{
			this._IsNull = true;
		}
		
		/// <summary>
		/// Constructor: Constructs new instance of the class from database
		/// </summary>
		/// <param name="pUPR">Primary key</param>
		public clsUPR(decimal pUPR) : this(pUPR, null)
		{
		}
		/// <summary>
		/// Constructor: Constructs new instance of the class from database, within the specified transaction
		/// </summary>
		/// <param name="pUPR">Primary key</param>
		/// <param name="pTrans">The transaction to be used for instantiation.</param>
		public clsUPR(decimal pUPR, SqlTransaction pTrans)
		{
			// A zero key returns an unloaded instance whose strings are all empty.
			if (pUPR == decimal.Zero) return;
			try 
			{
				// The load runs inside the given transaction, or outside any when pTrans is null.
				Construct(pUPR, pTrans, this);
			} 
			catch (Exception) 
			{
				throw;
			}
		}
	}
}
