using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using Microsoft.ApplicationBlocks.Data;

namespace DAL
{
	/// <summary>
	/// Maps the VAT table, which holds one rate: its symbol, percentage, name, code and key.
	/// </summary>
	public class clsVAT : DalBase<clsVAT>
	{
		protected override string TableName { get { return "VAT"; } }

		public decimal VAT{get { return this._vat; } set {SetField(ref this._vat, value, "VAT");}	}
		public string VATKOD{get { return this._vatkod; } set {SetField(ref this._vatkod, value, "VATKOD");}	}
		/// <summary>
		/// The percentage uses the same 5,2 domain as TOW.VATPROC, so 23.00 is stored as 23.00 and
		/// not as a fraction like 0.23.
		/// </summary>
		public decimal VATPROC{get { return this._vatproc; } set {SetField(ref this._vatproc, value, "VATPROC");}	}
		public string NAZWA{get { return this._nazwa; } set {SetField(ref this._nazwa, value, "NAZWA");}	}
		public string RACKOD{get { return this._rackod; } set {SetField(ref this._rackod, value, "RACKOD");}	}
		public string KLUCZ{get { return this._klucz; } set {SetField(ref this._klucz, value, "KLUCZ");}	}
	[ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
		protected decimal _vat = default(decimal);
	/// <summary>
	/// The VAT symbol is a single character.
	/// </summary>
	[ColumnInfo(1, 0, DbType.String, false, "D_VATSYMBOL")]
		protected string _vatkod = string.Empty;
	[ColumnInfo(5, 2, DbType.Decimal, false, "D_PROCENT")]
		protected decimal _vatproc = default(decimal);
	[ColumnInfo(40, 0, DbType.String, false, "D_NAZWA")]
		protected string _nazwa = string.Empty;
	[ColumnInfo(3, 0, DbType.String, false, "D_KOD")]
		protected string _rackod = string.Empty;
	[ColumnInfo(15, 0, DbType.String, false, "D_NIP")]
		protected string _klucz = string.Empty;

		/// <summary>
		/// Constructor: Empty Value
		/// </summary>
		public clsVAT()
		{
			this._IsNull = true;
		}
		
		/// <summary>
		/// Constructor: Constructs new instance of the class from database
		/// </summary>
		/// <param name="pVAT">Primary key</param>
		public clsVAT(decimal pVAT) : this(pVAT, null)
		{
		}
		/// <summary>
		/// Constructor: Constructs new instance of the class from database, within the specified transaction
		/// </summary>
		/// <param name="pVAT">Primary key</param>
		/// <param name="pTrans">The transaction to be used for instantiation.</param>
		public clsVAT(decimal pVAT, SqlTransaction pTrans)
		{
			// A zero key skips the read, so the rate reads as 0 and must not be used in
			// calculations.
			if (pVAT == decimal.Zero) return;
			try 
			{
				// Exceptions from the load are rethrown unchanged.
				Construct(pVAT, pTrans, this);
			} 
			catch (Exception) 
			{
				throw;
			}
		}
	}
}
