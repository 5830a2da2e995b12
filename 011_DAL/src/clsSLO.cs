/*
 * Maps one row of the SLO table onto an object with a decimal key and four string columns, each
 * written through SetField. The keyed constructors pass a nonzero key and an optional
 * SqlTransaction to the base Construct method to fill this instance.
 */
using System;
using System.Data;
using System.Data.SqlClient;


namespace DAL
{
	///<summary>
	///SLO  ... 
	///</summary>
	public class clsSLO : DalBase<clsSLO>
	{
		protected override string TableName { get { return "SLO"; } }
		public decimal SLO { get { return _slo; } set { SetField(ref _slo, value); } }
#region Z bazy danych:  KOLUMN
        [ColumnInfo(10, 0, DbType.Decimal, false,"D_ID")]
		protected decimal _slo = 0;
        /// <summary>
        /// TABELA and KOLUMNA share the D_NAZWA domain and the attribute arguments 40 and 0, while
        /// WARTOSC is shorter, with 3.
        /// </summary>
        [ColumnInfo(40, 0, DbType.String, false,"D_NAZWA")]
		protected string _tabela = string.Empty;
        [ColumnInfo(40, 0, DbType.String, false,"D_NAZWA")]
		protected string _kolumna = string.Empty;
        [ColumnInfo(3, 0, DbType.String, false,"D_KOD")]
		protected string _wartosc = string.Empty;
        [ColumnInfo(255, 0, DbType.String, false,"D_OPIS")]
		protected string _opis = string.Empty;
#endregion
		public string TABELA { get { return _tabela; } set { SetField(ref _tabela, value); } }
		public string KOLUMNA { get { return _kolumna; } set { SetField(ref _kolumna, value); } }
		public string WARTOSC { get { return _wartosc; } set { SetField(ref _wartosc, value); } }
		public string OPIS { get { return _opis; } set { SetField(ref _opis, value); } }

		/// <summary>
		/// Konstruktor ... 
		/// </summary>
		public clsSLO() 
		{ 
			// Sets _IsNull only on the parameterless path.
			_IsNull = true; 
		}
		/// <summary>
		/// Pobierz
		/// </summary>
        public clsSLO(decimal pSLO) : this(pSLO, null) { }
		public clsSLO(decimal pSLO, SqlTransaction pTrans) 
		{
			// Skips the read for a zero key, whatever its scale.
			if (pSLO == 0) return; // Nie ma sensu czytac Null

			try { Construct(pSLO, pTrans, this); }
			catch 
			{ 
				// Rethrows with the original stack trace.
				throw; 
			}
		}
	}
}
