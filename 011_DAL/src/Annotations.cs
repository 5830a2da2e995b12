/*
 * Declares two attributes read by reflection: ColumnInfo gives a field's column length, scale,
 * DbType, nullability and user type, while Exclude names fields of a class to leave out of its
 * columns.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;

namespace DAL {
	[AttributeUsage(AttributeTargets.Field)]
	public class ColumnInfo : Attribute {

		public int Length { get; private set; }
		public DbType Type { get; private set; }
		public int Scale { get; private set; }
		public bool Nullable { get; private set; }
		public String UserType { get; private set; }

		public ColumnInfo(int length, int scale, DbType type, bool nullable, String userType) {
			Length = length;
			Scale = scale;
			Type = type;
			Nullable = nullable;
			UserType = userType;
		}
	}
	[AttributeUsage(AttributeTargets.Class)]
	public class Exclude : Attribute {
		public string FieldName { get; set; }
		public string[] FieldNames { get; set; }

		public Exclude(string fieldName) {
			FieldName = fieldName;
			FieldNames = new string[] { fieldName };
		}

		/// <summary>
		/// Only FieldNames is set here, so FieldName stays null; TableInfo reads FieldNames alone.
		/// </summary>
		public Exclude(string[] fieldNames) {
			FieldNames = fieldNames;
		}
	}
}
