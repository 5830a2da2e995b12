/*
 * Reflects over a type's public and non-public instance fields once, at construction, and keeps
 * those mapped to columns with each one's ColumnInfo, for lookup by field name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DAL {
	public class TableInfo {
		public string TableName { get; set; }
		private Dictionary<string, ColumnInfo> dictionary;
		private List<string> columns;
		private List <FieldInfo> fieldsList;

		public TableInfo(System.Type t) {
			dictionary = new Dictionary<string, ColumnInfo>();
			fieldsList = new List<FieldInfo>();

			// Every occurrence of "cls" is removed, so clsOrder gives Order.
			this.TableName = t.Name.Replace("cls", "");
			FieldInfo[] fields = t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			Exclude[] excluded = (Exclude[])t.GetCustomAttributes(typeof(Exclude), true);
			foreach (FieldInfo field in fields) {
				// Skips _IsDirty, _IsNull and any field listed in an Exclude attribute on the
				// type, inherited ones included.
				if (field.Name == "_IsDirty" || field.Name == "_IsNull" || excluded.Count(x => x.FieldNames.Contains(field.Name)) > 0)
					continue;
				object[] v1 = field.GetCustomAttributes(typeof(ColumnInfo), true);
				if (v1 != null && v1.Length > 0) {
					ColumnInfo ci = (ColumnInfo)field.GetCustomAttributes(typeof(ColumnInfo), true)[0];
					this.dictionary.Add(field.Name, ci);
				}
				else if (field.Name != "_recversion") continue;

				fieldsList.Add(field);
			}
			this.columns = new List<string>(dictionary.Keys);
		}

		public List<FieldInfo> GetFields() {
			return this.fieldsList;
		}

		public ColumnInfo GetColumnInfo(string name) {
			return this.dictionary[name];
		}
	}
}
