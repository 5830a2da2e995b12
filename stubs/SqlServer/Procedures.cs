// Stand-in for Microsoft SQL Server: the database's per-table stored procedures, which are not in
// the tree. <T>_DODAJ inserts a row, <T>_POPRAW updates it, <T>_USUN deletes it, each on the table
// the name gives, with the parameters named after its columns (@<T> is the key). @WYNIK gives the
// number of rows done: 1, or 0 when POPRAW finds the row gone or changed since the RECVERSION sent.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn {

	static class Procedures {
		const string Version = "RECVERSION";

		/// <summary>Carries out the procedure; returns the values of its output parameters by name.</summary>
		public static Dictionary<string, object> Call(Database db, SqliteConnection c, string name, List<Param> p) {
			int us = name.LastIndexOf('_');
			string table = us > 0 ? name.Substring(0, us) : name, op = us > 0 ? name.Substring(us + 1).ToUpperInvariant() : "";
			var cols = db.TableColumns(table);
			if (cols == null || (op != "DODAJ" && op != "POPRAW" && op != "USUN"))
				throw new TdsError(2812, $"Could not find stored procedure '{name}'.");
			string key = cols.FirstOrDefault(x => x.Equals(table, StringComparison.OrdinalIgnoreCase)) ?? cols[0];
			var byCol = new Dictionary<string, Param>(StringComparer.OrdinalIgnoreCase);
			foreach (var x in p) {
				string col = cols.FirstOrDefault(k => k.Equals(x.Name.TrimStart('@'), StringComparison.OrdinalIgnoreCase));
				if (col != null) byCol[col] = x;
			}
			var data = byCol.Keys.Where(k => !k.Equals(key, StringComparison.OrdinalIgnoreCase) && !k.Equals(Version, StringComparison.OrdinalIgnoreCase)).ToList();
			string qt = Q(table);
			using var cmd = c.CreateCommand();
			for (int i = 0; i < data.Count; i++) cmd.Parameters.AddWithValue("@p" + i, Batch.ToSqlite(Value(byCol[data[i]])));
			cmd.Parameters.AddWithValue("@key", byCol.TryGetValue(key, out var kp) ? Batch.ToSqlite(Value(kp)) : DBNull.Value);
			long rows, rowid = -1;
			switch (op) {
				case "DODAJ":
					cmd.CommandText = data.Count == 0 ? $"INSERT INTO {qt} DEFAULT VALUES"
						: $"INSERT INTO {qt} ({string.Join(", ", data.Select(Q))}) VALUES ({string.Join(", ", data.Select((_, i) => "@p" + i))})";
					rows = cmd.ExecuteNonQuery();
					rowid = LastRowId(c);
					break;
				case "POPRAW":
					var where = $" WHERE {Q(key)} = @key";
					if (byCol.TryGetValue(Version, out var vp) && Value(vp) != null && cols.Contains(Version, StringComparer.OrdinalIgnoreCase)) {
						where += $" AND {Q(Version)} = @version";
						cmd.Parameters.AddWithValue("@version", Value(vp));
					}
					cmd.CommandText = data.Count == 0 ? $"UPDATE {qt} SET {Q(key)} = {Q(key)}{where}"
						: $"UPDATE {qt} SET {string.Join(", ", data.Select((k, i) => Q(k) + " = @p" + i))}{where}";
					rows = cmd.ExecuteNonQuery();
					if (rows > 0) rowid = Convert.ToInt64(Batch.ToSqlite(Value(kp)));
					break;
				default:
					cmd.CommandText = $"DELETE FROM {qt} WHERE {Q(key)} = @key";
					rows = cmd.ExecuteNonQuery();
					break;
			}
			var result = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase) { ["@WYNIK"] = (int)rows };
			if (rowid >= 0) {
				using var read = c.CreateCommand();
				read.CommandText = op == "DODAJ" ? $"SELECT * FROM {qt} WHERE rowid = {rowid}" : $"SELECT * FROM {qt} WHERE {Q(key)} = {rowid}";
				using var r = read.ExecuteReader();
				if (r.Read())
					for (int i = 0; i < r.FieldCount; i++)
						if (byCol.TryGetValue(r.GetName(i), out var x)) result[x.Name] = r.IsDBNull(i) ? null : r.GetValue(i);
			}
			return result;
		}

		static object Value(Param p) => p.Value is DBNull ? null : p.Value;

		static string Q(string name) => new Token(Tok.Quoted, name).ToString();

		static long LastRowId(SqliteConnection c) {
			using var cmd = c.CreateCommand();
			cmd.CommandText = "select last_insert_rowid()";
			return (long)cmd.ExecuteScalar();
		}
	}
}
