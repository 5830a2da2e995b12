/*
 * Maps rows of SQL Server tables onto subclass instances by reflection, and writes them back
 * through stored procedures named after the table. Reads go through List, ListDT, ListBL or
 * Construct. They fill the fields Informator reports for T from columns named by FieldToColumn,
 * then clear the dirty and null flags. Writes go through CreateParameters, ExecuteStoredProcedure
 * and AssignResult, which copies output parameter values back into the fields. The private helpers
 * open and close their own connection when no transaction is given; otherwise they run on the
 * transaction's connection and leave it open. Edit locks go through CompatibilityClass.LOCK, keyed
 * by table name and Id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.ApplicationBlocks.Data;

namespace DAL {
	/// <summary>
	/// T is meant to be the deriving class itself, as in clsOPO : DalBase&lt;clsOPO&gt;.
	/// MakeNotDirtyNotNull casts T back to DalBase&lt;T&gt;, and the static members read the field
	/// map of T.
	/// </summary>
	public abstract class DalBase<T> : INotifyPropertyChanged, IId, ILock {

		protected byte[] _recversion;

		/// <summary>
		/// One name drives everything: the stored procedures (TableName plus _DODAJ, _POPRAW or
		/// _USUN), the key column in WHERE clauses, the Delete parameter name, the lock key and the
		/// Id lookup.
		/// </summary>
		protected abstract string TableName { get; }

		#region release
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The handler is copied to a local so that a subscriber removed between the check and the
		/// call cannot leave it null. Exceptions from subscribers are written to the console and
		/// swallowed, so a failing listener never aborts a property set.
		/// </summary>
		protected virtual void OnPropertyChanged(string propertyName) {
			try {
				var handler = PropertyChanged;
				if (handler != null)
					handler(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception e) {
				Console.WriteLine(e);
			}
		}

		/// <summary>
		/// Both IsDirty and IsNull pass a name that takes the first branch (IsNull passes
		/// "IsDirty"), so setting either assigns without marking dirty or raising an event. For any
		/// other property, an equal value returns false. A new value, such as OPO going from 0 to
		/// 7, sets _IsDirty, raises PropertyChanged("OPO") and returns true.
		/// </summary>
		protected bool SetField<TT>(ref TT field, TT value, [CallerMemberName] string propertyName = "") {
			if (propertyName == "IsDirty" || propertyName == "IsNull") {
				field = value;
				return false;
			}
			if (EqualityComparer<TT>.Default.Equals(field, value))
				return false;

			field = value;
			_IsDirty = true;
			OnPropertyChanged(propertyName);
			return true;
		}
		#endregion

		#region Core
		/// <summary>
		/// Recomputed on every read by Informator from this instance and the table name. It is not
		/// cached, so it follows later changes to the key field.
		/// </summary>
		public decimal Id => info.GetId<T>(this, TableName);
		
		protected bool _IsDirty = false;
		public bool IsDirty {
			get { return _IsDirty; }
			set { SetField(ref _IsDirty, value, "IsDirty"); }
		}

		/// <summary>
		/// Starts true: the object holds no stored row until a read, Insert or Update clears the
		/// flag. Delete sets it again.
		/// </summary>
		protected bool _IsNull = true;
		public bool IsNull {
			get { return _IsNull; }
			set { SetField(ref _IsNull, value, "IsDirty"); }
		}

		public byte[] RecVersion {
			get { return _recversion; }
			set { _recversion = value; }
		}

		/// <summary>
		/// Static in a generic class, so there is one reference per closed type DalBase&lt;T&gt;,
		/// fetched when that type is first used.
		/// </summary>
		private static Informator info = Informator.GetInformator();
		#endregion

		#region Constructors

		protected DalBase() {
		}

		#endregion

		#region List Methods



		public static List<T> List() {
			return List(null, null);
		}



		public static List<T> List(SqlTransaction t) {
			return List(null, t);
		}



		public static List<T> List(string sql) {
			return List(sql, null);
		}



		/// <summary>
		/// A null sql becomes SELECT * over the table name Informator gives for T. Only this
		/// overload passes sqlParams. The reader is closed in finally even when mapping a row
		/// throws. Custom SQL must return every mapped column, or AsignValues throws.
		/// </summary>
		public static List<T> List(string sql, SqlTransaction t, params SqlParameter[] sqlParams) {
			if (sql == null)
				sql = String.Format("SELECT * FROM {0}", info.GetTablename<T>());

			List<T> lst = new List<T>();
			SqlDataReader dr = null;
			try {
				if (t == null)
					dr = SqlHelper.ExecuteReader(CompatibilityClass.CONNECTIONSTRING, CommandType.Text, sql, sqlParams);
				else
					dr = SqlHelper.ExecuteReader(t, CommandType.Text, sql, sqlParams);

				while (dr.Read()) {
					T element = MakeInstance(dr);
					MakeNotDirtyNotNull(element);
					lst.Add(element);

				}
			}
			catch {
				throw;
			}
			finally {
				if (dr != null)
					dr.Close();
			}
			return lst;
		}



		public static DataTable ListDT() {
			return ListDT(null, null);
		}



		public static DataTable ListDT(SqlTransaction t) {
			return ListDT(null, t);
		}



		public static DataTable ListDT(string sql) {
			return ListDT(sql, null);
		}



		/// <summary>
		/// Takes no parameters and returns only the first result table. The rows are neither mapped
		/// to T nor flagged.
		/// </summary>
		public static DataTable ListDT(string sql, SqlTransaction t) {
			if (sql == null)
				sql = String.Format("SELECT * FROM {0}", info.GetTablename<T>());
			DataTable ret;
			if (t == null)
				ret = SqlHelper.ExecuteDataset(CompatibilityClass.CONNECTIONSTRING, CommandType.Text, sql).Tables[0];
			else
				ret = SqlHelper.ExecuteDataset(t, CommandType.Text, sql).Tables[0];
			return ret;
		}




		public static List<TT> ListBL<TT>(SqlTransaction t) where TT : T {
			return ListBL<TT>(null, t);
		}



		public static List<TT> ListBL<TT>(string sql) where TT : T {
			return ListBL<TT>(sql, null);
		}



		/// <summary>
		/// Rows are first loaded as T, then each mapped field is copied into a fresh TT. TT needs a
		/// public parameterless constructor, and TT fields outside the map keep their defaults.
		/// </summary>
		public static List<TT> ListBL<TT>(string sql, SqlTransaction t) where TT : T {
			List<T> list = List(sql, t);
			List<TT> results = new List<TT>(list.Count);

			List<FieldInfo> fields = info.GetTableInfo<T>().GetFields();
			foreach (T element in list) {
				TT elem = (TT)Activator.CreateInstance(typeof(TT));
				foreach (FieldInfo fi in fields) {
					fi.SetValue(elem, fi.GetValue(element));
				}
				MakeNotDirtyNotNull(elem);
				results.Add(elem);
			}

			return results;
		}


		public static List<TT> ListBL<TT>(string sql, SqlTransaction t, params SqlParameter[] sqlParams) where TT : T {

			List<T> list = List(sql, t, sqlParams);
			List<TT> results = new List<TT>(list.Count);

			
			List<FieldInfo> fields = info.GetTableInfo<T>().GetFields();
			foreach (T element in list) {
				TT elem = (TT)Activator.CreateInstance(typeof(TT));
				foreach (FieldInfo fi in fields) {
					fi.SetValue(elem, fi.GetValue(element));
				}
				MakeNotDirtyNotNull(elem);
				results.Add(elem);

			}

			return results;
		}


		#endregion

		#region CRUD All
		public virtual int Insert() {
			return Insert(null);
		}



		public virtual int Insert(SqlTransaction pTrans) {
			SqlParameter[] prm = CreateParameters(true);
			string command = TableName + "_DODAJ";

			ExecuteStoredProcedure(pTrans, prm, command);

			AssignResult(prm);

			_IsDirty = false;
			_IsNull = false;

			return (int)prm[1].Value;
		}


		public virtual int Update() {
			return Update(null);
		}


		public virtual int Update(SqlTransaction pTrans) {
			byte[] beforeRecversion = this._recversion;

			SqlParameter[] prm = CreateParameters(false);
			string command = TableName + "_POPRAW";

			ExecuteStoredProcedure(pTrans, prm, command);

			AssignResult(prm);

			_IsDirty = false;
			_IsNull = false;

			return (int)prm[0].Value;
		}


		public virtual void Delete() {
			Delete(null);
		}


		public virtual void Delete(SqlTransaction pTrans) {
			string command = TableName + "_USUN";
			string paramName = "@" + TableName;
			SqlParameter[] prm = new SqlParameter[2];
			SqlParameter prmWynik = new SqlParameter("@WYNIK", SqlDbType.Int);
			prmWynik.Direction = ParameterDirection.Output;
			prm[0] = prmWynik;


			SqlParameter prmId = new SqlParameter(paramName, info.GetId<T>(this, TableName));
			prm[1] = prmId;
			ExecuteStoredProcedure(pTrans, prm, command);
			_IsNull = true;
			_IsDirty = false;
		}
		#endregion



		#region ILock

		/// <summary>
		/// A non-empty lock message is shown through MSGI, and the method returns false without
		/// taking a lock. Otherwise the lock is added, and a true result is expected to be paired
		/// with EndEdit.
		/// </summary>
		public bool BeginEdit() {
			string message = CompatibilityClass.LOCK.IsLockedMessage(TableName, info.GetId<T>(this, TableName));
			if (!string.IsNullOrEmpty(message)) {
				CompatibilityClass.MSGI(message);
				return false;
			}
			CompatibilityClass.LOCK.AddLock(TableName, info.GetId<T>(this, TableName));
			return true;

		}

		public void EndEdit() {
			CompatibilityClass.LOCK.RemoveLock(TableName, info.GetId<T>(this, TableName));
		}

		public bool IsLocked() {
			return CompatibilityClass.LOCK.IsLocked(TableName, info.GetId<T>(this, TableName));
		}
		#endregion

		#region Utils



		/// <summary>
		/// tworzy nowa instancje i przypisuje wartosci
		/// </summary>
		static T MakeInstance(SqlDataReader dr) {
			// Activator.CreateInstance<T> needs a public parameterless constructor. T has no new()
			// constraint, so this is checked only at run time.
			T element = Activator.CreateInstance<T>();
			AsignValues(dr, element);
			return element;
		}


		/// <summary>
		/// The reader indexer throws IndexOutOfRangeException for a column the query lacks. A
		/// DBNull value leaves the field at its initializer, such as 0 or DateTime.MinValue.
		/// </summary>
		public static void AsignValues(SqlDataReader dr, T element) {
			foreach (FieldInfo fi in info.GetTableInfo<T>().GetFields()) {
				object data = dr[FieldToColumn(fi.Name)];
				if (!Object.Equals(data, DBNull.Value))
					fi.SetValue(element, data);
			}
		}


		/// <summary>
		/// Unlike the reader overload, columns missing from the DataRow's table are skipped instead
		/// of throwing.
		/// </summary>
		public static void AsignValues(DataRow dr, T element) {
			foreach (FieldInfo fi in info.GetTableInfo<T>().GetFields()) {
				string colName = FieldToColumn(fi.Name);
				if (!dr.Table.Columns.Contains(colName)) continue;
				object data = dr[colName];
				if (!Object.Equals(data, DBNull.Value))
					fi.SetValue(element, data);

			}
		}


		/// <summary>
		/// Tworzy lokalnie nowa instancje oraz klonuje wartosci
		/// </summary>
		public T Clone() {
			// Copies only mapped fields. The clone's IsDirty and IsNull come from its constructor,
			// and array fields such as the row version share the same array.
			T element = Activator.CreateInstance<T>();

			foreach (FieldInfo fi in info.GetTableInfo<T>().GetFields()) {
				fi.SetValue(element, fi.GetValue(this));
			}
			return element;
		}


		/// <summary>
		/// tworzy nazwe kolumny w bazie z nazwy pola
		/// </summary>
		static string FieldToColumn(string fieldName) {
			// Drops the first character and upper-cases the rest: "_opo" gives "OPO", "_imie1"
			// gives "IMIE1".
			return fieldName.Substring(1, fieldName.Length - 1).ToUpper();
		}


		/// <summary>
		/// asignes results to _fields
		/// </summary>
		private void AssignResult(SqlParameter[] parameters) {
			// The loop starts at 1 to skip @WYNIK, and DBNull outputs leave fields untouched. The
			// key parameter is SqlDbType.Int while key fields are decimal, and FieldInfo.SetValue
			// will not convert a boxed int to decimal, so 15 is turned into 15m first.
			FieldInfo field;
			for (int i = 1; i < parameters.Length; i++) {
				if (!Object.Equals(parameters[i].Value, DBNull.Value)) {
					field = info.GetFieldForParameterName<T>(parameters[i].ParameterName);
					object asignment;
					if (parameters[i].DbType == DbType.Int32 && field.FieldType == typeof(Decimal)) {
						asignment = (Decimal)((int)parameters[i].Value);
					}
					else
						asignment = parameters[i].Value;
					field.SetValue(this, asignment);
				}
			}
		}


		/// <summary>
		/// Only the first row is read. If no row matches, _IsNull keeps its value. For Id 42m on
		/// OPO the text is SELECT * FROM OPO WHERE OPO = 42. The connection is closed only when
		/// this method opened it.
		/// </summary>
		protected void Construct(object Id, SqlTransaction pTrans, T instance) {
			// A decimal Id goes into the text through a cast to uint, which throws on a negative
			// Id; a Guid key (SES) is passed as the parameter @ID.
			string sql = String.Format("SELECT * FROM {0} WHERE {0} = {1}", TableName, Id is Guid ? "@ID" : (object)(uint)(decimal)Id);
			SqlConnection conn = null;
			SqlCommand sqlCmd;
			SqlDataReader dr = null;

			try {
				conn = GetConnection(pTrans);
				sqlCmd = new SqlCommand(sql, conn);
				sqlCmd.Transaction = pTrans;
				sqlCmd.CommandType = CommandType.Text;
				if (Id is Guid) sqlCmd.Parameters.Add("@ID", SqlDbType.UniqueIdentifier).Value = Id;
				sqlCmd.Prepare();
				dr = sqlCmd.ExecuteReader();

				if (dr.Read()) {
					AsignValues(dr, instance);
					this._IsNull = false;
				}


			}
			catch {
				throw;
			}
			finally {
				if (dr != null && !dr.IsClosed)
					dr.Close();

			}

			if (pTrans == null)
				conn.Close();
		}


		/// <summary>
		/// Converts fieldName to ParamName
		/// </summary>
		string fieldNameToParam(string fieldName) {
			return "@" + FieldToColumn(fieldName);
		}


		private SqlParameter[] CreateParameters(bool newInstance) {
			FieldInfo[] list = info.GetTableInfo<T>().GetFields().ToArray();
			SqlParameter[] prm = new SqlParameter[list.Length + 1];



			//result parameter
			prm[0] = new SqlParameter("@WYNIK", SqlDbType.Int);
			prm[0].Direction = ParameterDirection.Output;

			// ID parameter
			prm[1] = new SqlParameter(fieldNameToParam(list[0].Name), SqlDbType.Int);
			// For a new row the procedure supplies the key. For an update the key is sent in and
			// may come back changed.
			if (newInstance)
				prm[1].Direction = ParameterDirection.Output;
			else
				prm[1].Direction = ParameterDirection.InputOutput;
			prm[1].Value = (object)info.GetId<T>(this, TableName);

			for (int i = 1; i < list.Length; i++) {
				object fValue = list[i].GetValue(this);
				if (list[i].Name == "_recversion") {
					prm[i + 1] = new SqlParameter("@RECVERSION", SqlDbType.Timestamp);
					prm[i + 1].Value = fValue != null ? fValue : DBNull.Value;

					if (newInstance)
						prm[i + 1].Direction = ParameterDirection.Output;
					else
						prm[i + 1].Direction = ParameterDirection.InputOutput;
				}
				else {
					ColumnInfo columnInfo = info.GetTableInfo<T>().GetColumnInfo(list[i].Name);
					// Nullable columns turn their empty markers into NULL: a D_ID of 0 and a
					// DateTime of MinValue. For example, clsPOJT.ZAMN left at 0 is sent as DBNull.
					// Non-nullable columns send 0 as is.
					if (columnInfo.Nullable) {   //dla null sprawdzenie typu/wartosci
						if (columnInfo.UserType == "D_ID" && (fValue == null || (decimal)fValue == decimal.Zero)
							|| columnInfo.Type == System.Data.DbType.DateTime && (fValue == null || (DateTime)fValue == DateTime.MinValue))
							fValue = DBNull.Value;
					}
					prm[i + 1] = new SqlParameter(fieldNameToParam(list[i].Name), columnInfo.Type);
					prm[i + 1].Value = fValue;

					// Precision and scale come from the column length and scale. RABAT, declared
					// with 10 and 3, gets precision 10 and scale 3.
					if (columnInfo.Type == DbType.Decimal) {
						prm[i + 1].SqlDbType = SqlDbType.Decimal;
						prm[i + 1].Precision = (byte)columnInfo.Length;
						prm[i + 1].Scale = (byte)columnInfo.Scale;
					}
					else if (columnInfo.Type == DbType.String) {
						// The user type is ignored here: every DbType.String column becomes
						// NVarChar of the declared length. A null value becomes an empty string
						// for non-nullable columns and DBNull for nullable ones.
						prm[i + 1].SqlDbType = SqlDbType.NVarChar;
						prm[i + 1].Size = columnInfo.Length;
						if (!columnInfo.Nullable && prm[i + 1].Value == null) {
							prm[i + 1].Value = string.Empty;
						}
						else if (columnInfo.Nullable && prm[i + 1].Value == null) {
							prm[i + 1].Value = DBNull.Value;
						}
					}
					else if (columnInfo.Type == DbType.DateTime) {
						prm[i + 1].SqlDbType = SqlDbType.DateTime;
						prm[i + 1].Value = fValue;
					}
					// Every non-version parameter is InputOutput, so AssignResult can copy back
					// whatever the procedure writes.
					prm[i + 1].Direction = ParameterDirection.InputOutput;
				}
			}
			return prm;
		}


		public bool IsVersionOK() {
			// Reads with nolock, putting the Id straight into the text, and compares the bytes
			// with the version held in memory.
			string command = string.Format("SELECT RECVERSION FROM {0} (nolock) WHERE {0} = {1}", TableName, info.GetId<T>(this, TableName));
			return CompatibilityClass.BytesAreEqual((byte[])ExecuteScalar(command), this._recversion);
		}

		#endregion


		/// <summary>
		/// A cast fails with InvalidCastException on the first item that is not a T.
		/// </summary>
		public static List<T> GetListFromArrayList(ArrayList arrayList) {
			List<T> list = new List<T>(arrayList.Count);

			foreach (object item in arrayList) {
				list.Add((T)item);
			}

			return list;
		}


		private static object ExecuteScalar(string sql, SqlTransaction pTrans = null) {
			SqlConnection conn = GetConnection(pTrans);
			SqlCommand command = new SqlCommand(sql, conn);
			command.Transaction = pTrans;
			command.CommandType = CommandType.Text;
			command.Prepare();
			object result = command.ExecuteScalar();
			if (pTrans == null)
				conn.Close();
			return result;
		}


		/// <summary>
		/// The connection is closed in finally only when no transaction was given. A transaction's
		/// connection stays with its owner.
		/// </summary>
		private static void ExecuteStoredProcedure(SqlTransaction pTrans, SqlParameter[] parameters, string command) {
			SqlConnection conn = GetConnection(pTrans);

			SqlCommand cmnd = new SqlCommand(command, conn);
			cmnd.Transaction = pTrans;
			cmnd.CommandType = CommandType.StoredProcedure;

			cmnd.Parameters.AddRange(parameters);

			try {
				cmnd.Prepare();
				cmnd.ExecuteNonQuery();
			}
			finally {
				if (pTrans == null)
					conn.Close();
			}
		}

		/// <summary>
		/// A connection returned for a null transaction is newly opened, and the caller must close
		/// it. Otherwise the transaction's own connection is returned.
		/// </summary>
		private static SqlConnection GetConnection(SqlTransaction pTrans) {
			SqlConnection conn;
			if (pTrans == null) {
				conn = new SqlConnection(CompatibilityClass.CONNECTIONSTRING);
				conn.Open();
			}
			else {
				conn = pTrans.Connection;
			}
			return conn;
		}

		/// <summary>
		/// Relies on T deriving from DalBase&lt;T&gt;. Any other T makes dal null and throws here.
		/// </summary>
		private static void MakeNotDirtyNotNull(T instance) {
			DalBase<T> dal = instance as DalBase<T>;
			dal._IsNull = false;
			dal._IsDirty = false;
		}
	}
}
