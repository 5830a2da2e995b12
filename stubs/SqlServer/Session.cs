// Stand-in for Microsoft SQL Server: one client connection speaking TDS 7.4 as System.Data.SqlClient
// does (pre-login without encryption, login7, SQL batches, RPC, transaction manager requests,
// attention), with its own SQLite connection.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn {

	sealed class Param {
		public string Name;
		public byte Status;
		public SqlType Type;
		public object Value;
		public bool Output => (Status & 1) != 0;
	}

	sealed class Session {
		readonly TcpClient client;
		readonly Stream ns;
		readonly Database db;
		readonly SqliteConnection c;
		readonly Batch batch;
		TdsBuffer o = new TdsBuffer();
		int packetSize = 4096;
		long tranId;
		static long lastTranId;
		readonly Dictionary<int, (string Decl, string Sql)> prepared = new Dictionary<int, (string, string)>();
		int nextHandle = 1;

		public Session(TcpClient client, Database db) {
			this.client = client;
			ns = client.GetStream();
			this.db = db;
			c = db.Open();
			batch = new Batch(db, c, this);
		}

		public void Run() {
			try {
				while (true) {
					var (type, data) = ReadMessage();
					if (data == null) break;
					switch (type) {
						case 0x12: PreLogin(); break;
						case 0x10: Login(data); break;
						case 0x01: SqlBatch(data); break;
						case 0x03: Rpc(data); break;
						case 0x0E: TransactionRequest(data); break;
						case 0x06: WriteDone(false, 0x20, 0, 0); break;
						default: Error(new TdsError(50000, "Unsupported TDS message type " + type)); WriteDone(false, 2, 0, 0); break;
					}
					Flush();
				}
			}
			catch (IOException) { }
			catch (SocketException) { }
			finally {
				try { if (batch.TranCount > 0) batch.Rollback(); } catch { }
				// Temporary tables (#NAME, ##NAME) end with the session that created them.
				foreach (var t in batch.TempTables) try { db.DropTable(c, t); } catch { }
				c.Dispose();
				client.Dispose();
			}
		}

		#region packets
		(byte, byte[]) ReadMessage() {
			var ms = new MemoryStream();
			byte type = 0;
			var h = new byte[8];
			while (true) {
				if (!ReadFull(h, 8)) return (0, null);
				type = h[0];
				int len = h[2] << 8 | h[3];
				var body = new byte[len - 8];
				if (!ReadFull(body, body.Length)) return (0, null);
				ms.Write(body, 0, body.Length);
				if ((h[1] & 1) != 0) break;
			}
			return (type, ms.ToArray());
		}

		bool ReadFull(byte[] b, int n) {
			for (int got = 0; got < n;) {
				int k = ns.Read(b, got, n - got);
				if (k <= 0) return false;
				got += k;
			}
			return true;
		}

		void Flush() {
			var data = o.ToArray();
			o = new TdsBuffer();
			int chunk = packetSize - 8, id = 1;
			for (int pos = 0; pos < data.Length || pos == 0; pos += chunk) {
				int n = Math.Min(chunk, data.Length - pos);
				bool last = pos + n >= data.Length;
				var p = new byte[n + 8];
				p[0] = 4; p[1] = (byte)(last ? 1 : 0); p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8); p[5] = 0x33; p[6] = (byte)id++;
				Array.Copy(data, pos, p, 8, n);
				ns.Write(p, 0, p.Length);
				if (last) break;
			}
		}
		#endregion

		#region login
		void PreLogin() {
			// VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS (off), terminator.
			byte[][] values = { new byte[] { 11, 0, 0x0B, 0xB8, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
			int offset = values.Length * 5 + 1;
			for (int i = 0; i < values.Length; i++) {
				o.Byte(i); o.Byte(offset >> 8); o.Byte(offset); o.Byte(0); o.Byte(values[i].Length);
				offset += values[i].Length;
			}
			o.Byte(0xFF);
			foreach (var v in values) o.Bytes(v);
		}

		void Login(byte[] d) {
			int size = BitConverter.ToInt32(d, 8);
			if (size >= 512 && size <= 32767) packetSize = size;
			string database = new TdsReader(d, BitConverter.ToUInt16(d, 68)).Unicode(BitConverter.ToUInt16(d, 70));
			EnvChange(1, Str(database), Str("master"));
			EnvChange(7, Bytes(SqlType.DefaultCollation), Bytes(new byte[0]));
			EnvChange(4, Str(packetSize.ToString()), Str(packetSize.ToString()));
			var ack = new TdsBuffer();
			ack.Byte(1);
			ack.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
			ack.BVarChar("Microsoft SQL Server");
			ack.Bytes(new byte[] { 11, 0, 0x0B, 0xB8 });
			o.Byte(0xAD); o.UShort((int)ack.Length); o.Bytes(ack.ToArray());
			WriteDone(false, 0, 0, 0);
		}

		static byte[] Str(string s) { var b = new TdsBuffer(); b.BVarChar(s); return b.ToArray(); }
		static byte[] Bytes(byte[] v) { var b = new TdsBuffer(); b.Byte(v.Length); b.Bytes(v); return b.ToArray(); }

		void EnvChange(int type, byte[] newValue, byte[] oldValue) {
			o.Byte(0xE3); o.UShort(1 + newValue.Length + oldValue.Length); o.Byte(type); o.Bytes(newValue); o.Bytes(oldValue);
		}
		#endregion

		#region requests
		void SqlBatch(byte[] d) {
			var r = new TdsReader(d);
			r.SkipAllHeaders();
			string sql = Encoding.Unicode.GetString(d, r.Pos, d.Length - r.Pos);
			try {
				batch.Run(sql, null, false);
				WriteDone(false, 0, 0, 0);
			}
			catch (Exception e) {
				Error(e);
				WriteDone(false, 2, 0, 0);
			}
		}

		void TransactionRequest(byte[] d) {
			var r = new TdsReader(d);
			r.SkipAllHeaders();
			int request = r.UShort();
			try {
				switch (request) {
					case 5: batch.Begin(); break;
					case 7: batch.Commit(); break;
					case 8: batch.Rollback(); break;
					case 9: break;   // save point: not kept
					default: throw new TdsError(50000, "Unsupported transaction request " + request);
				}
				WriteDone(false, 0, 0, 0);
			}
			catch (Exception e) {
				Error(e);
				WriteDone(false, 2, 0, 0);
			}
		}

		/// <summary>The transaction state changed (8 begin, 9 commit, 10 rollback): the client is told with its descriptor.</summary>
		public void TransactionChanged(int type) {
			if (type == 8) tranId = System.Threading.Interlocked.Increment(ref lastTranId);
			var id = Bytes(BitConverter.GetBytes(tranId));
			if (type == 8) EnvChange(8, id, Bytes(new byte[0]));
			else EnvChange(type, Bytes(new byte[0]), id);
		}

		void Rpc(byte[] d) {
			var r = new TdsReader(d);
			r.SkipAllHeaders();
			while (!r.End) {
				int len = r.UShort();
				string name = len == 0xFFFF ? ProcName(r.UShort()) : r.Unicode(len);
				r.UShort();   // option flags
				var prms = new List<Param>();
				while (!r.End && d[r.Pos] != 0x80 && d[r.Pos] != 0xFF) {
					var p = new Param { Name = r.BVarChar(), Status = r.Byte() };
					p.Type = SqlType.ReadTypeInfo(r);
					p.Value = p.Type.ReadValue(r);
					prms.Add(p);
				}
				if (!r.End) r.Byte();
				bool more = !r.End;
				try {
					Call(name, prms);
					WriteDone(true, more ? 1 : 0, 0xE0, 0, 0xFE);
				}
				catch (Exception e) {
					Error(e);
					WriteDone(true, 2 | (more ? 1 : 0), 0xE0, 0, 0xFE);
				}
			}
		}

		static string ProcName(int id) {
			switch (id) {
				case 10: return "sp_executesql";
				case 11: return "sp_prepare";
				case 12: return "sp_execute";
				case 13: return "sp_prepexec";
				case 15: return "sp_unprepare";
				default: return "procedure id " + id;
			}
		}

		void Call(string name, List<Param> p) {
			string n = name.Replace("[", "").Replace("]", "");
			if (n.StartsWith("dbo.", StringComparison.OrdinalIgnoreCase)) n = n.Substring(4);
			switch (n.ToLowerInvariant()) {
				case "sp_executesql":
					Execute((string)p[0].Value, p, 2);
					return;
				case "sp_prepare":
				case "sp_prepexec": {
					int handle = nextHandle++;
					prepared[handle] = (p[1].Value as string, (string)p[2].Value);
					WriteReturnValue(0, p[0], handle);
					if (n.Equals("sp_prepexec", StringComparison.OrdinalIgnoreCase)) Execute((string)p[2].Value, p, 3);
					else WriteReturnStatus(0);
					return;
				}
				case "sp_execute": {
					if (!prepared.TryGetValue(Convert.ToInt32(p[0].Value), out var st)) throw new TdsError(8179, "Could not find prepared statement with handle " + p[0].Value + ".");
					Execute(st.Sql, p, 1);
					return;
				}
				case "sp_unprepare":
					prepared.Remove(Convert.ToInt32(p[0].Value));
					WriteReturnStatus(0);
					return;
			}
			var outputs = Procedures.Call(db, c, n, p);
			WriteReturnStatus(0);
			for (int i = 0; i < p.Count; i++)
				if (p[i].Output) WriteReturnValue(i, p[i], outputs.TryGetValue(p[i].Name, out var v) ? v : p[i].Value);
		}

		/// <summary>Runs parameterised SQL; the parameters from index first on are its variables, and output ones go back.</summary>
		void Execute(string sql, List<Param> p, int first) {
			var vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			for (int i = first; i < p.Count; i++) vars[p[i].Name] = p[i].Value is DBNull ? null : p[i].Value;
			batch.Run(sql, vars, true);
			WriteReturnStatus(0);
			for (int i = first; i < p.Count; i++)
				if (p[i].Output) WriteReturnValue(i, p[i], vars[p[i].Name]);
		}
		#endregion

		#region response tokens
		public void WriteDone(bool inProc, int status, int curcmd, long count, int token = 0) {
			o.Byte(token != 0 ? token : inProc ? 0xFF : 0xFD);
			o.UShort(status); o.UShort(curcmd); o.Long(count);
		}

		void WriteReturnStatus(int v) { o.Byte(0x79); o.Int(v); }

		void WriteReturnValue(int ordinal, Param p, object value) {
			var t = p.Type.ForReturn();
			if (t.Kind == Kind.String && !t.Plp && value != null && !(value is DBNull))
				t = SqlType.NVarChar(Math.Max(t.MaxLen, Encoding.Unicode.GetByteCount(SqlType.ToText(value))));
			if (t.Kind == Kind.Binary && t.Tds == 0xA5 && !t.Plp && value is byte[] b && b.Length > t.MaxLen) t = SqlType.VarBinary(b.Length);
			o.Byte(0xAC); o.UShort(ordinal); o.BVarChar(p.Name); o.Byte(1); o.Int(0); o.UShort(1);
			t.WriteTypeInfo(o);
			t.WriteValue(o, value);
		}

		void Error(Exception e) {
			var err = e as TdsError ?? Translate(e);
			Console.Error.WriteLine("error " + err.Number + ": " + err.Message);
			var b = new TdsBuffer();
			b.Int(err.Number); b.Byte(1); b.Byte(err.Class); b.UsVarChar(err.Message); b.BVarChar("SQLSTANDIN"); b.BVarChar(""); b.Int(1);
			o.Byte(0xAA); o.UShort((int)b.Length); o.Bytes(b.ToArray());
		}

		static TdsError Translate(Exception e) {
			string m = e.Message;
			if (m.Contains("UNIQUE constraint failed")) return new TdsError(2627, "Violation of PRIMARY KEY or UNIQUE KEY constraint. " + m, 14);
			if (m.Contains("NOT NULL constraint failed")) return new TdsError(515, "Cannot insert the value NULL into column. " + m);
			if (m.Contains("no such table")) return new TdsError(208, "Invalid object name. " + m);
			if (m.Contains("no such column")) return new TdsError(207, "Invalid column name. " + m);
			return new TdsError(50000, m);
		}

		/// <summary>
		/// Sends the rows of a reader as one result set. Columns of a table carry the type the
		/// schema declared; computed ones get the type their values need, or the numeric type
		/// SQL Server gives their expression.
		/// </summary>
		public long WriteResult(SqliteDataReader r, Database db, bool inProc, List<Token> st = null) {
			int n = r.FieldCount;
			var rows = new List<object[]>();
			while (r.Read()) { var row = new object[n]; r.GetValues(row); rows.Add(row); }
			var schema = r.GetSchemaTable();
			var types = new SqlType[n];
			var computed = Computed(st, db, n);
			for (int i = 0; i < n; i++) {
				var sr = schema.Rows[i];
				types[i] = db.ColumnType(sr["BaseTableName"] as string, sr["BaseColumnName"] as string);
				types[i] = Fit(types[i], rows, i, computed?[i]);
			}
			o.Byte(0x81); o.UShort(n);
			for (int i = 0; i < n; i++) {
				o.Int(0); o.UShort(0x0001);
				types[i].WriteTypeInfo(o);
				string name = r.GetName(i);
				o.BVarChar(name.Length > 128 || name.Contains('(') ? "" : name);
			}
			foreach (var row in rows) {
				o.Byte(0xD1);
				for (int i = 0; i < n; i++) types[i].WriteValue(o, row[i]);
			}
			WriteDone(inProc, 0x11, 0xC1, rows.Count);
			return rows.Count;
		}

		static readonly System.Text.RegularExpressions.Regex DateText = new System.Text.RegularExpressions.Regex(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{3}$");

		/// <summary>The declared type made wide enough for the values, or a type inferred from them.</summary>
		static SqlType Fit(SqlType t, List<object[]> rows, int i, SqlType computed) {
			int text = 0, blob = 0; bool dbl = false, lng = false, big = false, str = false, bin = false, dates = true;
			foreach (var row in rows) {
				switch (row[i]) {
					case string s: str = true; text = Math.Max(text, s.Length * 2); dates &= DateText.IsMatch(s); break;
					case byte[] b: bin = true; blob = Math.Max(blob, b.Length); break;
					case double _: dbl = true; break;
					case long l: lng = true; big |= l < int.MinValue || l > int.MaxValue; break;
				}
			}
			if (t != null) {
				if (t.Kind == Kind.String && !t.Plp && text > t.MaxLen) return SqlType.NVarChar(text);
				if (t.Kind == Kind.Binary && t.Tds == 0xA5 && !t.Plp && blob > t.MaxLen) return SqlType.VarBinary(blob);
				return t;
			}
			if (computed != null && !str && !bin) return computed;
			// A computed date (getdate(), a date variable) is stored as text of this one form.
			if (str && dates) return SqlType.DateTimeN();
			if (str) return SqlType.NVarChar(Math.Max(text, 2));
			if (bin) return SqlType.VarBinary(Math.Max(blob, 1));
			if (dbl) return SqlType.FloatN();
			return SqlType.IntN(big ? 8 : 4);
		}

		/// <summary>
		/// The numeric types SQL Server gives the columns of a statement's select list, where
		/// SQLite's values lose them: isnull/coalesce and round take their first argument's type,
		/// cast/convert the type they name, a column (alias.name or name) its table's type.
		/// </summary>
		static SqlType[] Computed(List<Token> st, Database db, int n) {
			int sel = -1, end = st?.Count ?? 0, d = 0;
			for (int i = 0; i < end; i++) {
				if (st[i].IsOp("(")) d++; else if (st[i].IsOp(")")) d--;
				else if (d == 0 && sel < 0 && st[i].Is("select")) sel = i;
				else if (d == 0 && sel >= 0 && st[i].Is("from")) end = i;
			}
			if (sel < 0) return null;
			var tables = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			for (int i = 0; i + 1 < st.Count; i++)
				if (st[i].IsName && (i == 0 || !st[i - 1].IsOp(".")) && db.TableColumns(st[i].Text) != null) {
					var alias = st[i + 1].Is("as") && i + 2 < st.Count ? st[i + 2] : st[i + 1];
					tables[st[i].Text] = st[i].Text;
					if (alias.IsName) tables[alias.Text] = st[i].Text;
				}
			var list = TSql.Args(st, sel, end);
			if (list.Count != n) return null;
			if (list[0].Count > 1 && list[0][0].Is("distinct")) list[0].RemoveAt(0);
			if (list[0].Count > 2 && list[0][0].Is("top")) list[0].RemoveRange(0, 2);
			return list.Select(e => ExpressionType(e, db, tables)).Select(t => t?.Kind == Kind.Int || t?.Kind == Kind.Decimal || t?.Kind == Kind.Float ? t : null).ToArray();
		}

		static SqlType ExpressionType(List<Token> e, Database db, Dictionary<string, string> tables) {
			int k = e.Count;
			if (k > 2 && e[k - 2].Is("as")) e = e.GetRange(0, k - 2);
			else if (k > 1 && e[k - 1].IsName && (e[k - 2].IsName || e[k - 2].IsOp(")"))) e = e.GetRange(0, k - 1);
			if (e.Count == 1 && e[0].IsName) return tables.Values.Distinct().Select(t => db.ColumnType(t, e[0].Text)).FirstOrDefault(t => t != null);
			if (e.Count == 3 && e[1].IsOp(".")) return tables.TryGetValue(e[0].Text, out var table) ? db.ColumnType(table, e[2].Text) : null;
			if (e.Count < 4 || e[0].Kind != Tok.Word || !e[1].IsOp("(") || TSql.Close(e, 1) != e.Count - 1) return null;
			var args = TSql.Args(e, 1, e.Count - 1);
			switch (e[0].Text.ToLowerInvariant()) {
				case "isnull": case "coalesce": case "round": return ExpressionType(args[0], db, tables);
				case "convert": return SqlType.FromName(TSql.Join(args[0]));
				case "cast": int a = args[0].FindLastIndex(x => x.Is("as")); return a > 0 ? SqlType.FromName(TSql.Join(args[0].Skip(a + 1))) : null;
			}
			return null;
		}
		#endregion
	}
}
