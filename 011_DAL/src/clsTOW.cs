/*
 * Maps one row of the TOW table onto a DalBase-derived entity. Each public property stores its
 * value in a protected backing field through SetField, and each field carries a ColumnInfo
 * attribute describing its column. The keyed constructors pass the decimal TOW key and an optional
 * transaction to the inherited Construct method. The parameterless constructor instead produces an
 * instance flagged as null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using Microsoft.ApplicationBlocks.Data;

namespace DAL
{
	/// <summary>
	/// Names the backing field _indeks_filtr by its literal identifier, so renaming that field
	/// means changing this string as well; the INDEKS_FILTR property still reads and writes it like
	/// any other.
	/// </summary>
	[Exclude(new[] {"_indeks_filtr"})]
	public class clsTOW : DalBase<clsTOW>
	{
		// Table name handed to the generic base; it matches the class suffix and the key property
		// TOW.
		protected override string TableName { get { return "TOW"; } }

		// Every setter passes the backing field by ref plus a name string to SetField instead of
		// assigning directly; the string repeats the property name, so a renamed property must
		// keep its string in step.
		public decimal TOW{get { return this._tow; } set {SetField(ref this._tow, value, "TOW");}	}
		public decimal JMI{get { return this._jmi; } set {SetField(ref this._jmi, value, "JMI");}	}
		public decimal VAT{get { return this._vat; } set {SetField(ref this._vat, value, "VAT");}	}
		public decimal MAG{get { return this._mag; } set {SetField(ref this._mag, value, "MAG");}	}
		public string TYP{get { return this._typ; } set {SetField(ref this._typ, value, "TYP");}	}
		public string STATUS{get { return this._status; } set {SetField(ref this._status, value, "STATUS");}	}
		public string INDEKS{get { return this._indeks; } set {SetField(ref this._indeks, value, "INDEKS");}	}
		public string TOW_KOD{get { return this._tow_kod; } set {SetField(ref this._tow_kod, value, "TOW_KOD");}	}
		public string NAZWAK{get { return this._nazwak; } set {SetField(ref this._nazwak, value, "NAZWAK");}	}
		public string NAZWAD{get { return this._nazwad; } set {SetField(ref this._nazwad, value, "NAZWAD");}	}
		public decimal VATPROC{get { return this._vatproc; } set {SetField(ref this._vatproc, value, "VATPROC");}	}
		public decimal KOSZT{get { return this._koszt; } set {SetField(ref this._koszt, value, "KOSZT");}	}
		public decimal CENAE{get { return this._cenae; } set {SetField(ref this._cenae, value, "CENAE");}	}
		public decimal CENAE_WAL{get { return this._cenae_wal; } set {SetField(ref this._cenae_wal, value, "CENAE_WAL");}	}
		public decimal CENASN{get { return this._cenasn; } set {SetField(ref this._cenasn, value, "CENASN");}	}
		public decimal CENAS_WAL{get { return this._cenas_wal; } set {SetField(ref this._cenas_wal, value, "CENAS_WAL");}	}
		public string PKWIU{get { return this._pkwiu; } set {SetField(ref this._pkwiu, value, "PKWIU");}	}
		public decimal ZAMMIN{get { return this._zammin; } set {SetField(ref this._zammin, value, "ZAMMIN");}	}
		public decimal ZAMMAX{get { return this._zammax; } set {SetField(ref this._zammax, value, "ZAMMAX");}	}
		public decimal CZASNAPRAWY{get { return this._czasnaprawy; } set {SetField(ref this._czasnaprawy, value, "CZASNAPRAWY");}	}
		public string JMIKOD{get { return this._jmikod; } set {SetField(ref this._jmikod, value, "JMIKOD");}	}
		public string INDEKS_FILTR{get { return this._indeks_filtr; } set {SetField(ref this._indeks_filtr, value, "INDEKS_FILTR");}	}
		public decimal PRO{get { return this._pro; } set {SetField(ref this._pro, value, "PRO");}	}
	// After the DbType comes a flag and a type name; the two leading numbers are 10,0 on id
	// fields, 9,2 on _cenae and 10,3 on the quantity fields _zammin, _zammax and _czasnaprawy.
	[ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
		protected decimal _tow = default(decimal);
	[ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
		protected decimal _jmi = default(decimal);
	[ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
		protected decimal _vat = default(decimal);
	// Fields with true as the fourth argument are _mag, _cenae_wal, _cenasn, _cenas_wal and _pro;
	// every other field passes false.
	[ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
		protected decimal _mag = default(decimal);
	[ColumnInfo(1, 0, DbType.String, false, "D_SYMBOL")]
		protected string _typ = string.Empty;
	[ColumnInfo(1, 0, DbType.String, false, "D_SYMBOL")]
		protected string _status = string.Empty;
	[ColumnInfo(25, 0, DbType.String, false, "D_INDTOW")]
		protected string _indeks = string.Empty;
	[ColumnInfo(6, 0, DbType.String, false, "D_KODSAFO")]
		protected string _tow_kod = string.Empty;
	[ColumnInfo(40, 0, DbType.String, false, "D_NAZWA")]
		protected string _nazwak = string.Empty;
	[ColumnInfo(1000, 0, DbType.String, false, "D_NAZWAD")]
		protected string _nazwad = string.Empty;
	[ColumnInfo(5, 2, DbType.Decimal, false, "D_PROCENT")]
		protected decimal _vatproc = default(decimal);
	[ColumnInfo(12, 2, DbType.Decimal, false, "D_WARTOSC")]
		protected decimal _koszt = default(decimal);
	[ColumnInfo(9, 2, DbType.Decimal, false, "D_CENA")]
		protected decimal _cenae = default(decimal);
	[ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
		protected decimal _cenae_wal = default(decimal);
	// The only field here whose last argument is the plain word decimal rather than a D_ name,
	// with 12,4 as its numbers.
	[ColumnInfo(12, 4, DbType.Decimal, true, "decimal")]
		protected decimal _cenasn = default(decimal);
	[ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
		protected decimal _cenas_wal = default(decimal);
	[ColumnInfo(20, 0, DbType.String, false, "D_NUMDOK")]
		protected string _pkwiu = string.Empty;
	[ColumnInfo(10,3, DbType.Decimal, false, "D_ILOSC")]
		protected decimal _zammin = default(decimal);
	[ColumnInfo(10,3, DbType.Decimal, false, "D_ILOSC")]
		protected decimal _zammax = default(decimal);
	[ColumnInfo(10,3, DbType.Decimal, false, "D_ILOSC")]
		protected decimal _czasnaprawy = default(decimal);
	[ColumnInfo(3, 0, DbType.String, false, "D_KOD")]
		protected string _jmikod = string.Empty;
	[ColumnInfo(25, 0, DbType.String, false, "D_INDTOW")]
		protected string _indeks_filtr = string.Empty;
	[ColumnInfo(10, 0, DbType.Decimal, true, "D_ID")]
		protected decimal _pro = default(decimal);

		/// <summary>
		/// Constructor: Empty Value
		/// </summary>
		public clsTOW()
		{
			// Only this constructor sets _IsNull; the keyed constructors leave it untouched in
			// this class.
			this._IsNull = true;
		}
		
		/// <summary>
		/// Constructor: Constructs new instance of the class from database
		/// </summary>
		/// <param name="pTOW">Primary key</param>
		public clsTOW(decimal pTOW) : this(pTOW, null)
		{
		}
		/// <summary>
		/// Constructor: Constructs new instance of the class from database, within the specified transaction
		/// </summary>
		/// <param name="pTOW">Primary key</param>
		/// <param name="pTrans">The transaction to be used for instantiation.</param>
		public clsTOW(decimal pTOW, SqlTransaction pTrans)
		{
			// A zero key returns before any database access, so new clsTOW(0) yields TOW = 0,
			// empty strings and zero decimals from the field initialisers.
			if (pTOW == decimal.Zero) return;
			try 
			{
				// Passes the key, the transaction (null when reached through the one-argument
				// constructor) and this instance as the object to populate.
				Construct(pTOW, pTrans, this);
			} 
			catch (Exception) 
			{
				// Bare throw rethrows the original exception with its stack trace, so a failed
				// load reaches the caller and no instance is returned.
				throw;
			}
		}
	}
}
