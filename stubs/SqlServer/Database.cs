// Stand-in for Microsoft SQL Server: the SQLite database file, the declared SQL Server column
// types kept beside it, and the translation of T-SQL DDL (CREATE TABLE) to SQLite.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn {

	sealed class Database {
		public readonly string File;
		// table -> column -> declared T-SQL type, as db/schema.sql or a later CREATE TABLE gave it.
		readonly ConcurrentDictionary<string, Dictionary<string, string>> columns = new ConcurrentDictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
		// CREATE TYPE x FROM base: user types resolved in later DDL.
		readonly ConcurrentDictionary<string, string> userTypes = new ConcurrentDictionary<string, string>(StringComparer.OrdinalIgnoreCase);

		public Database(string file) {
			File = Path.GetFullPath(file);
			Translator.IsTextColumn = IsTextColumn;
		}

		public SqliteConnection Open() {
			var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = File, Pooling = false, DefaultTimeout = 30 }.ToString());
			c.Open();
			Exec(c, "PRAGMA busy_timeout = 30000");
			return c;
		}

		public static void Exec(SqliteConnection c, string sql, params (string, object)[] prm) {
			using var cmd = c.CreateCommand();
			cmd.CommandText = sql;
			foreach (var (n, v) in prm) cmd.Parameters.AddWithValue(n, v ?? DBNull.Value);
			cmd.ExecuteNonQuery();
		}

		/// <summary>
		/// Prepares the file: the stand-in's own tables, the column types of earlier runs, and on
		/// an empty database the schema file.
		/// </summary>
		public void Start(string schemaFile) {
			using var c = Open();
			Exec(c, "PRAGMA journal_mode = WAL");
			bool empty;
			using (var cmd = c.CreateCommand()) {
				cmd.CommandText = "select count(*) from sqlite_master where name = '__tds_columns'";
				empty = (long)cmd.ExecuteScalar() == 0;
			}
			Exec(c, "create table if not exists __tds_columns (tbl text, col text, type text, primary key (tbl, col))");
			Exec(c, "create table if not exists __tds_dbts (v integer)");
			Exec(c, "insert into __tds_dbts select 2000 where not exists (select 1 from __tds_dbts)");
			using (var cmd = c.CreateCommand()) {
				cmd.CommandText = "select tbl, col, type from __tds_columns";
				using var r = cmd.ExecuteReader();
				while (r.Read()) Columns(r.GetString(0))[r.GetString(1)] = r.GetString(2);
			}
			// Temporary tables left by sessions of a stopped server end with it.
			foreach (var t in columns.Keys.Where(k => k.StartsWith("#")).ToList()) DropTable(c, t);
			if (empty && schemaFile != null) {
				var session = new Batch(this, c, null);
				foreach (var part in System.Text.RegularExpressions.Regex.Split(System.IO.File.ReadAllText(schemaFile), @"^\s*GO\s*$", System.Text.RegularExpressions.RegexOptions.Multiline | System.Text.RegularExpressions.RegexOptions.IgnoreCase))
					session.Run(part, null, false);
				Console.WriteLine("loaded " + schemaFile + ": " + columns.Keys.Count(k => !k.StartsWith("#")) + " tables");
			}
		}

		Dictionary<string, string> Columns(string table) => columns.GetOrAdd(table, _ => new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase));

		/// <summary>The declared type of a table's column, or null.</summary>
		public SqlType ColumnType(string table, string column) {
			if (table == null || column == null || !columns.TryGetValue(table, out var cols)) return null;
			lock (cols) return cols.TryGetValue(column, out var t) ? SqlType.FromName(t) : null;
		}

		public List<string> TableColumns(string table) {
			if (!columns.TryGetValue(table, out var cols)) return null;
			lock (cols) return cols.Keys.ToList();
		}

		bool IsTextColumn(string name) {
			bool text = false;
			foreach (var cols in columns.Values)
				lock (cols)
					if (cols.TryGetValue(name, out var t)) {
						var k = SqlType.FromName(t)?.Kind;
						if (k != Kind.String) return false;
						text = true;
					}
			return text;
		}

		public void DropTable(SqliteConnection c, string table) {
			Exec(c, "drop table if exists " + new Token(Tok.Quoted, table));
			Exec(c, "delete from __tds_columns where tbl = @t", ("@t", table));
			columns.TryRemove(table, out _);
		}

		public void CreateType(List<Token> t) {
			// CREATE TYPE name FROM base
			int from = t.FindIndex(x => x.Is("from"));
			userTypes[t[2].Text] = TSql.Join(t.Skip(from + 1).TakeWhile(x => !x.Is("null") && !x.Is("not")));
		}

		/// <summary>
		/// CREATE TABLE in T-SQL to SQLite: each column keeps its declared type in __tds_columns and
		/// gets a SQLite affinity; an IDENTITY column becomes INTEGER PRIMARY KEY AUTOINCREMENT; a
		/// rowversion column is kept by triggers that give it the next database version on every
		/// insert and update. Foreign keys, checks, CLUSTERED and filegroups are left out.
		/// </summary>
		public void CreateTable(SqliteConnection c, List<Token> t) {
			int open = t.FindIndex(x => x.IsOp("("));
			string table = TSql.Join(t.Skip(2).Take(open - 2)).Replace("\"", "");
			if (table.Contains('.')) table = table.Substring(table.LastIndexOf('.') + 1);
			var defs = TSql.Args(t, open, TSql.Close(t, open));
			var cols = new List<string>();
			var extra = new List<string>();
			var declared = new List<(string, string)>();
			string identity = null, rowversion = null;
			foreach (var d in defs) {
				if (d.Count == 0) continue;
				int k = d[0].Is("constraint") ? 2 : 0;
				if (d[k].Is("primary") || d[k].Is("unique")) {
					int o = d.FindIndex(x => x.IsOp("("));
					var keyCols = TSql.Args(d, o, TSql.Close(d, o)).Select(a => a[0].Text).ToList();
					if (!(d[k].Is("primary") && keyCols.Count == 1 && keyCols[0].Equals(identity, StringComparison.OrdinalIgnoreCase)))
						extra.Add((d[k].Is("primary") && identity == null ? "PRIMARY KEY (" : "UNIQUE (") + string.Join(", ", keyCols.Select(x => new Token(Tok.Quoted, x))) + ")");
					continue;
				}
				if (d[k].Is("foreign") || d[k].Is("check") || d[0].Is("index")) continue;
				string name = d[0].Text;
				int i = 1;
				var type = new List<Token>();
				while (i < d.Count && !IsColumnOption(d[i])) {
					if (d[i].IsOp("(")) { int e = TSql.Close(d, i); type.AddRange(d.GetRange(i, e - i + 1)); i = e + 1; continue; }
					type.Add(d[i++]);
				}
				string decl = TSql.Join(type).Replace("\"", "");
				if (userTypes.TryGetValue(decl, out var baseType)) decl = baseType;
				string sqlite = SqlType.SqliteAffinity(decl);
				var kind = SqlType.FromName(decl);
				if (kind == null) throw new TdsError(2715, $"Column, parameter, or variable: cannot find data type {decl}.");
				var col = new List<string> { new Token(Tok.Quoted, name).ToString(), sqlite };
				bool isIdentity = false, pk = false, notNull = false;
				string dflt = null;
				for (; i < d.Count; i++) {
					if (d[i].Is("identity")) { isIdentity = true; if (i + 1 < d.Count && d[i + 1].IsOp("(")) i = TSql.Close(d, i + 1); }
					else if (d[i].Is("primary")) pk = true;
					else if (d[i].Is("not") && i + 1 < d.Count && d[i + 1].Is("null")) { notNull = true; i++; }
					else if (d[i].Is("default")) {
						int s = i + 1, e = s;
						if (d[s].IsOp("(")) e = TSql.Close(d, s);
						else if (d[s].IsOp("-")) e = s + 1;
						dflt = TSql.Join(Translator.Translate(d.GetRange(s, e - s + 1)));
						i = e;
					}
					else if (d[i].Is("references")) { i++; if (i + 1 < d.Count && d[i + 1].IsOp("(")) i = TSql.Close(d, i + 1); }
					else if (d[i].Is("collate") || d[i].Is("constraint")) i++;
				}
				if (kind.Tds == 0xAD && kind.MaxLen == 8 && (decl.StartsWith("rowversion", StringComparison.OrdinalIgnoreCase) || decl.StartsWith("timestamp", StringComparison.OrdinalIgnoreCase)))
					rowversion = name;
				if (isIdentity) { identity = name; col[1] = "INTEGER PRIMARY KEY AUTOINCREMENT"; }
				else {
					if (pk) col.Add("PRIMARY KEY");
					if (notNull) col.Add("NOT NULL");
					if (dflt != null) col.Add("DEFAULT (" + dflt + ")");
				}
				cols.Add(string.Join(" ", col));
				declared.Add((name, decl));
			}
			var qt = new Token(Tok.Quoted, table).ToString();
			Exec(c, $"CREATE TABLE {qt} ({string.Join(", ", cols.Concat(extra))})");
			if (rowversion != null) {
				var qr = new Token(Tok.Quoted, rowversion).ToString();
				foreach (var ev in new[] { "INSERT", "UPDATE" })
					Exec(c, $"CREATE TRIGGER {new Token(Tok.Quoted, "__tds_" + ev + "_" + table)} AFTER {ev} ON {qt} BEGIN " +
						"UPDATE __tds_dbts SET v = v + 1; " +
						$"UPDATE {qt} SET {qr} = unhex(printf('%016X', (SELECT v FROM __tds_dbts))) WHERE rowid = NEW.rowid; END");
			}
			// Dates are kept as 'yyyy-MM-dd HH:mm:ss.fff' text, so that they compare in order; other
			// forms that a statement writes ('2020-01-31', '2020-01-31T10:00:00') are brought to it.
			var dates = declared.Where(x => SqlType.FromName(x.Item2).Kind == Kind.DateTime).Select(x => new Token(Tok.Quoted, x.Item1).ToString()).ToList();
			if (dates.Count > 0)
				foreach (var ev in new[] { "INSERT", "UPDATE OF " + string.Join(", ", dates) })
					Exec(c, $"CREATE TRIGGER {new Token(Tok.Quoted, "__tds_dates_" + ev.Substring(0, 6) + "_" + table)} AFTER {ev} ON {qt} BEGIN " +
						$"UPDATE {qt} SET {string.Join(", ", dates.Select(d => $"{d} = coalesce(strftime('%Y-%m-%d %H:%M:%f', {d}), {d})"))} WHERE rowid = NEW.rowid; END");
			var map = Columns(table);
			lock (map) {
				map.Clear();
				foreach (var (n, d) in declared) {
					map[n] = d;
					Exec(c, "insert or replace into __tds_columns values (@t, @c, @d)", ("@t", table), ("@c", n), ("@d", d));
				}
			}
		}

		static bool IsColumnOption(Token x) =>
			x.Is("identity") || x.Is("not") || x.Is("null") || x.Is("primary") || x.Is("default") || x.Is("constraint") || x.Is("unique")
			|| x.Is("collate") || x.Is("references") || x.Is("check") || x.Is("rowguidcol") || x.Is("clustered") || x.Is("nonclustered");
	}
}
