using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace DAL {
	public class Informator {
		private Dictionary<System.Type, TableInfo> dictionary;
		private static Informator informator;

		private Informator() {
			this.dictionary = new Dictionary<System.Type, TableInfo>();
		}

		/// <summary>
		/// Lazy singleton with no locking, so concurrent first calls may create separate instances.
		/// </summary>
		public static Informator GetInformator() {
			if (informator == null) {
				informator = new Informator();
			}
			return informator;
		}

		/// <summary>
		/// nazwa tablicy = lokalna nazwa klasy (bez cls)
		/// </summary>
		public string GetTablename<T>() {
			// Removes every "cls" in the name, not only a prefix.
			return typeof(T).Name.Replace("cls", "");
		}

		//tworzy nowy lub zwraca gotowy TableInfo
		public TableInfo GetTableInfo<T>() {
			// Builds TableInfo once per type; the plain Dictionary is not synchronized.
			if (!dictionary.ContainsKey(typeof(T))) {
				TableInfo ti = new TableInfo(typeof(T));
				dictionary.Add(typeof(T), ti);
				return ti;
			}
			return dictionary[typeof(T)];
		}

		public System.Reflection.FieldInfo GetFieldForParameterName<T>(string parameterName) {
			string fieldName = GetFileldNameForParamterName(parameterName);

			var ti = GetTableInfo<T>();

			return ti.GetFields().Find(f => f.Name == fieldName);
		}

		public string GetFileldNameForParamterName(string parameterName) {
			// Inverse of fieldNameToParam for lower-case field names, e.g. "@NAZWA" becomes
			// "_nazwa".
			return "_" + parameterName.Replace("@", "").ToLower();
		}

		// Pobiera Id dzieki polu o nazwie takiej jak tableName, musi zwracac typ DECIMAL
		public decimal GetId<T>(object instance, string tableName) {
			FieldInfo fi = GetFieldForParameterName<T>(tableName);
			return (decimal)fi.GetValue(instance);
		}
	}

}
