using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Collections.Generic;
using System.Reflection;
using System.Linq.Expressions;
using Microsoft.ApplicationBlocks.Data;

namespace DAL
{
	/// <summary>
	/// Maps the WAL table, which holds a currency code with a rate and its date; it also lists
	/// records through a custom query.
	/// </summary>
	public class clsWAL : DalBase<clsWAL>
	{
		protected override string TableName { get { return "WAL"; } }

		public decimal WAL{get { return this._wal; } set {SetField(ref this._wal, value, "WAL");}	}
		public string WALKOD{get { return this._walkod; } set {SetField(ref this._walkod, value, "WALKOD");}	}
		public decimal WART{get { return this._wart; } set {SetField(ref this._wart, value, "WART");}	}
		public DateTime DATAWAL{get { return this._datawal; } set {SetField(ref this._datawal, value, "DATAWAL");}	}
	[ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")]
		protected decimal _wal = default(decimal);
	[ColumnInfo(3, 0, DbType.String, false, "D_KOD")]
		protected string _walkod = string.Empty;
	/// <summary>
	/// The rate has scale 4 and is nullable, so a rate such as 4.3215 keeps all four places.
	/// </summary>
	[ColumnInfo(10, 4, DbType.Decimal, true, "decimal")]
		protected decimal _wart = default(decimal);
	/// <summary>
	/// DATAWAL is nullable and starts at DateTime.MinValue, so that value means no date was loaded.
	/// </summary>
	[ColumnInfo(0, 0, DbType.DateTime, true, "D_DATA")]
		protected DateTime _datawal = DateTime.MinValue;

		/// <summary>
		/// Constructor: Empty Value
		/// </summary>
		public clsWAL()
		{
			this._IsNull = true;
		}
		
		/// <summary>
		/// Constructor: Constructs new instance of the class from database
		/// </summary>
		/// <param name="pWAL">Primary key</param>
		public clsWAL(decimal pWAL) : this(pWAL, null)
		{
		}
		/// <summary>
		/// Constructor: Constructs new instance of the class from database, within the specified transaction
		/// </summary>
		/// <param name="pWAL">Primary key</param>
		/// <param name="pTrans">The transaction to be used for instantiation.</param>
		public clsWAL(decimal pWAL, SqlTransaction pTrans)
		{
			// A zero key skips loading.
			if (pWAL == decimal.Zero) return;
			try 
			{
				Construct(pWAL, pTrans, this);
			} 
			catch (Exception) 
			{
				throw;
			}
		}
		/// <summary>
		/// Static function to get list of objects of a class derived from this one, read by a custom query
		/// </summary>
		/// <param name="sql">SQL query</param>
		/// <param name="parameters">parameters</param>
		/// <returns>List of generic objects</returns>
		public static List<TT> ListBL<TT>(string sql, params SqlParameter[] parameters)
		{
			// TT must be clsWAL or a subclass, because each row is filled through the clsWAL field
			// mapping.
			if (!typeof(clsWAL).IsAssignableFrom(typeof(TT)))
			{
				throw new ArgumentException(string.Format("Klasa {0} nie dziedziczy po klasie {1}", typeof(TT).Name, typeof(clsWAL).Name));
			}
			var returnList = new List<TT>();
			SqlDataReader reader = null;
			try
			{
				 // The query runs on its own connection, outside any transaction, with the given
				 // parameters; the SQL text is run as it is.
				 reader = SqlHelper.ExecuteReader(CompatibilityClass.CONNECTIONSTRING,
						CommandType.Text,
						sql,parameters
					);
				// An empty result set returns an empty list, never null.
				while (reader.Read())
				{

					// TT needs a public parameterless constructor; for clsWAL that constructor
					// marks the instance as null before its values are assigned.
					var obj = (TT)Activator.CreateInstance(typeof (TT));
					var wal = obj as clsWAL;
					if (wal != null)
						AsignValues(reader, wal);
					returnList.Add(obj);
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				// The reader is closed even when reading fails, releasing the connection.
				if (reader != null) reader.Close();
			}
			return returnList;
		}
	}
}
