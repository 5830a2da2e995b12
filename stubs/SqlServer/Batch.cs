// Stand-in for Microsoft SQL Server: runs one T-SQL batch on SQLite. Variables (DECLARE, SET,
// SELECT @v = ...), IF/ELSE, WHILE and BEGIN...END blocks, transactions and DDL are carried out
// here; every other statement is translated (Translator) and run by SQLite.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn {

	sealed class Batch {
		readonly Database db;
		readonly SqliteConnection c;
		readonly Session session;   // null while the schema loads: results are dropped
		Dictionary<string, object> vars;
		long rowcount;
		public int TranCount;
		/// <summary>The temporary tables this session created; they are dropped when it ends.</summary>
		public readonly List<string> TempTables = new List<string>();

		public Batch(Database db, SqliteConnection c, Session session) { this.db = db; this.c = c; this.session = session; }

		sealed class Return : Exception { }

		/// <summary>
		/// Runs the batch with the given variables (parameters of sp_executesql and its kin), which
		/// hold the values the batch left in them afterwards.
		/// </summary>
		public void Run(string sql, Dictionary<string, object> variables, bool inProc) {
			vars = variables ?? new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			this.inProc = inProc;
			var stmts = TSql.Split(TSql.Tokenize(sql));
			try {
				for (int i = 0; i < stmts.Count;) Exec(stmts, ref i, true);
			}
			catch (Return) { }
		}
		bool inProc;

		static bool Single(List<Token> s, string word) => s.Count == 1 && s[0].Is(word);

		/// <summary>Runs (or, with run false, steps over) one statement or block starting at i.</summary>
		void Exec(List<List<Token>> s, ref int i, bool run) {
			var st = s[i++];
			if (Single(st, "begin")) {
				while (i < s.Count && !Single(s[i], "end")) Exec(s, ref i, run);
				i++;
				return;
			}
			if (st[0].Is("if")) {
				bool cond = run && Condition(st.Skip(1).ToList());
				if (i < s.Count) Exec(s, ref i, run && cond);
				if (i < s.Count && Single(s[i], "else")) { i++; Exec(s, ref i, run && !cond); }
				return;
			}
			if (st[0].Is("while")) {
				int body = i;
				var cond = st.Skip(1).ToList();
				while (run && Condition(cond)) { i = body; Exec(s, ref i, true); }
				i = body;
				Exec(s, ref i, false);
				return;
			}
			if (run) Statement(st);
		}

		bool Condition(List<Token> cond) {
			var t = TSql.Tokenize("select case when (1=1) then 1 else 0 end");
			t.RemoveRange(4, 3);
			t.InsertRange(4, cond);
			return Convert.ToInt64(Scalar(t)) == 1;
		}

		object Scalar(List<Token> select) {
			using var cmd = Command(select);
			return cmd.ExecuteScalar();
		}

		object Eval(List<Token> expr) {
			var t = new List<Token> { new Token(Tok.Word, "select") };
			t.AddRange(expr);
			return Scalar(t);
		}

		void Statement(List<Token> st) {
			var w = st[0];
			if (w.Is("declare")) { Declare(st); return; }
			if (w.Is("set")) {
				if (st.Count > 2 && st[1].Kind == Tok.Var && st[2].IsOp("=")) vars[st[1].Text] = Eval(st.Skip(3).ToList());
				return;   // SET NOCOUNT, ANSI_*, DATEFORMAT, TRANSACTION ISOLATION LEVEL...: nothing to do
			}
			if (w.Is("print") || w.Is("use")) return;
			if (w.Is("return")) throw new Return();
			if (w.Is("begin") || w.Is("commit") || w.Is("rollback") || w.Is("save")) { Transaction(w.Text.ToLowerInvariant()); return; }
			if (w.Is("create") && st.Count > 1) {
				if (st[1].Is("table")) {
					db.CreateTable(c, st);
					if (st[2].Text.StartsWith("#")) TempTables.Add(st[2].Text);
					return;
				}
				if (st[1].Is("type")) { db.CreateType(st); return; }
				if (st[1].Is("view")) { Query(Translator.Translate(st)); return; }
				if (st.Any(x => x.Is("index"))) {
					var t = st.Where(x => !x.Is("clustered") && !x.Is("nonclustered")).ToList();
					int on = t.FindIndex(x => x.Is("on")), close = TSql.Close(t, t.FindIndex(on, x => x.IsOp("(")));
					Query(t.Take(close + 1).ToList());
					return;
				}
			}
			if (w.Is("drop") && st.Count > 2 && st[1].Is("table")) {
				int k = st[2].Is("if") ? 4 : 2;
				foreach (var name in TSql.Args(st, k - 1, st.Count))
					db.DropTable(c, name.Last().Text);
				return;
			}
			if (w.Is("truncate")) { Query(TSql.Tokenize("delete from").Concat(st.Skip(2)).ToList()); return; }
			if (w.Is("select") && SelectAssign(st)) return;
			if (w.Is("select")) {
				int into = IndexAtDepth0(st, "into"), from = IndexAtDepth0(st, "from");
				if (into > 0 && (from < 0 || into < from)) {
					var t = TSql.Tokenize("create table");
					t.Add(st[into + 1]);
					t.Add(new Token(Tok.Word, "as"));
					t.AddRange(st.Take(into));
					t.AddRange(st.Skip(into + 2));
					Query(t);
					return;
				}
			}
			if (w.Is("exec") || w.Is("execute") || w.Is("alter") || w.Is("create"))
				throw new TdsError(50000, "The SQL Server stand-in does not carry out: " + TSql.Join(st.Take(4)) + " ...");
			Query(st);
		}

		static int IndexAtDepth0(List<Token> t, string word) {
			int d = 0;
			for (int i = 0; i < t.Count; i++) {
				if (t[i].IsOp("(")) d++; else if (t[i].IsOp(")")) d--;
				else if (d == 0 && t[i].Is(word)) return i;
			}
			return -1;
		}

		void Declare(List<Token> st) {
			foreach (var item in TSql.Args(st, 0, st.Count)) {
				if (item.Count == 0 || item[0].Kind != Tok.Var) continue;
				if (item.Count > 1 && item[1].Is("table")) throw new TdsError(50000, "The SQL Server stand-in has no table variables.");
				int eq = item.FindIndex(x => x.IsOp("="));
				vars[item[0].Text] = eq > 0 ? Eval(item.Skip(eq + 1).ToList()) : null;
			}
		}

		/// <summary>SELECT @a = x, @b = y FROM ...: each row read assigns; no row leaves the variables as they were.</summary>
		bool SelectAssign(List<Token> st) {
			int k = 1;
			if (st.Count > k && st[k].Is("distinct")) k++;
			if (st.Count > k && st[k].Is("top")) k += st[k + 1].IsOp("(") ? TSql.Close(st, k + 1) - k + 1 : 2;
			if (!(st.Count > k + 1 && st[k].Kind == Tok.Var && st[k + 1].IsOp("="))) return false;
			int from = IndexAtDepth0(st, "from");
			int end = from < 0 ? st.Count : from;
			var targets = new List<string>();
			var sel = st.Take(k).ToList();
			var items = TSql.Args(st, k - 1, end);
			for (int j = 0; j < items.Count; j++) {
				targets.Add(items[j][0].Text);
				if (j > 0) sel.Add(new Token(Tok.Op, ","));
				sel.AddRange(items[j].Skip(2));
			}
			if (from >= 0) sel.AddRange(st.Skip(from));
			using var cmd = Command(sel);
			using var r = cmd.ExecuteReader();
			rowcount = 0;
			while (r.Read()) {
				rowcount++;
				for (int j = 0; j < targets.Count; j++) vars[targets[j]] = r.IsDBNull(j) ? null : r.GetValue(j);
			}
			return true;
		}

		void Transaction(string word) {
			if (word == "begin") {
				if (TranCount++ == 0) { Database.Exec(c, "BEGIN IMMEDIATE"); session?.TransactionChanged(8); }
			}
			else if (word == "commit") {
				if (TranCount > 0 && --TranCount == 0) { Database.Exec(c, "COMMIT"); session?.TransactionChanged(9); }
			}
			else if (word == "rollback") {
				if (TranCount > 0) { TranCount = 0; Database.Exec(c, "ROLLBACK"); session?.TransactionChanged(10); }
			}
		}

		public void Begin() => Transaction("begin");
		public void Commit() => Transaction("commit");
		public void Rollback() => Transaction("rollback");

		/// <summary>Translates a statement, binds the variables it names and runs it; rows go to the client.</summary>
		void Query(List<Token> st) {
			using var cmd = Command(st);
			using var r = cmd.ExecuteReader();
			if (r.FieldCount > 0) {
				rowcount = session != null ? session.WriteResult(r, db, inProc, st) : Drain(r);
				return;
			}
			rowcount = Math.Max(0, r.RecordsAffected);
			int curcmd = st[0].Is("insert") ? 0xC3 : st[0].Is("update") ? 0xC5 : st[0].Is("delete") ? 0xC4 : 0;
			if (curcmd != 0) session?.WriteDone(inProc, 0x11, curcmd, rowcount);
		}

		static long Drain(SqliteDataReader r) { long n = 0; while (r.Read()) n++; return n; }

		SqliteCommand Command(List<Token> st) {
			// A + next to a variable that holds text joins strings.
			st = st.Select((x, i) => x.IsOp("+") && (TextVar(st, i - 1) || TextVar(st, i + 1)) ? new Token(Tok.Op, "||") : x).ToList();
			var t = Translator.Translate(st);
			for (int i = 0; i < t.Count; i++) {
				if (t[i].Kind != Tok.Var || !t[i].Text.StartsWith("@@")) continue;
				string g = t[i].Text.ToLowerInvariant();
				t[i] = g == "@@rowcount" ? new Token(Tok.Number, rowcount.ToString())
					: g == "@@trancount" ? new Token(Tok.Number, TranCount.ToString())
					: g == "@@error" ? new Token(Tok.Number, "0")
					: g == "@@version" ? new Token(Tok.String, "'Microsoft SQL Server (stand-in on SQLite)'")
					: throw new TdsError(50000, "Unknown global variable " + t[i].Text);
			}
			var cmd = c.CreateCommand();
			cmd.CommandText = TSql.Join(t);
			foreach (var name in t.Where(x => x.Kind == Tok.Var).Select(x => x.Text).Distinct()) {
				if (!vars.TryGetValue(name, out var v)) throw new TdsError(137, $"Must declare the scalar variable \"{name}\".", 15);
				cmd.Parameters.AddWithValue(name, ToSqlite(v));
			}
			return cmd;
		}

		bool TextVar(List<Token> t, int i) => i >= 0 && i < t.Count && t[i].Kind == Tok.Var && vars.TryGetValue(t[i].Text, out var v) && v is string;

		/// <summary>A client value as SQLite stores it: dates as 'yyyy-MM-dd HH:mm:ss.fff' text, guids upper-case text, bits 0/1.</summary>
		public static object ToSqlite(object v) {
			switch (v) {
				case null: return DBNull.Value;
				case DateTime d: return d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
				case DateTimeOffset o: return o.DateTime.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
				case TimeSpan ts: return ts.ToString("c", CultureInfo.InvariantCulture);
				case decimal m: return m == decimal.Truncate(m) && Math.Abs(m) < 1e18m ? (object)(long)m : (double)m;
				case bool b: return b ? 1L : 0L;
				case Guid g: return g.ToString("D").ToUpperInvariant();
				case byte or short or int or ushort or uint: return Convert.ToInt64(v);
				default: return v;
			}
		}
	}
}
