// Stand-in for Microsoft SQL Server: the T-SQL reader and its translation to SQLite.
// Every T-SQL form the stand-in rewrites is one rule in Translator.Rules; a later form is
// added there as one more method.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStandIn {

	enum Tok { Word, Quoted, String, Number, Var, Op }

	sealed class Token {
		public Tok Kind;
		public string Text;
		public Token(Tok kind, string text) { Kind = kind; Text = text; }
		public bool Is(string word) => (Kind == Tok.Word) && Text.Equals(word, StringComparison.OrdinalIgnoreCase);
		public bool IsOp(string op) => Kind == Tok.Op && Text == op;
		public bool IsName => Kind == Tok.Word || Kind == Tok.Quoted;
		public override string ToString() => Kind == Tok.Quoted ? "\"" + Text.Replace("\"", "\"\"") + "\"" : Text;
	}

	static class TSql {
		static readonly string[] Ops = { "<=", ">=", "<>", "!=", "!<", "!>", "||" };

		/// <summary>Splits T-SQL text into tokens; comments are dropped, N'' becomes '', [x] and #x names become quoted names.</summary>
		public static List<Token> Tokenize(string sql) {
			var list = new List<Token>();
			int i = 0, n = sql.Length;
			while (i < n) {
				char c = sql[i];
				if (char.IsWhiteSpace(c)) { i++; continue; }
				if (c == '-' && i + 1 < n && sql[i + 1] == '-') { while (i < n && sql[i] != '\n') i++; continue; }
				if (c == '/' && i + 1 < n && sql[i + 1] == '*') { int e = sql.IndexOf("*/", i + 2); i = e < 0 ? n : e + 2; continue; }
				if ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\'') { i++; continue; }
				if ((c == 'x' || c == 'X') && i + 1 < n && sql[i + 1] == '\'') i++;   // x'..' blob literal: kept whole
				if (c == '\'' || sql[i] == '\'') {
					int s = c == '\'' ? i++ : i++ - 1;
					while (i < n) { if (sql[i] == '\'') { if (i + 1 < n && sql[i + 1] == '\'') i += 2; else break; } else i++; }
					i++;
					list.Add(new Token(Tok.String, sql.Substring(s, Math.Min(i, n) - s)));
					continue;
				}
				if (c == '[' || c == '"') {
					char close = c == '[' ? ']' : '"';
					var sb = new StringBuilder(); i++;
					while (i < n) { if (sql[i] == close) { if (i + 1 < n && sql[i + 1] == close) { sb.Append(close); i += 2; continue; } break; } sb.Append(sql[i++]); }
					i++;
					list.Add(new Token(Tok.Quoted, sb.ToString()));
					continue;
				}
				if (c == '0' && i + 1 < n && (sql[i + 1] == 'x' || sql[i + 1] == 'X')) {
					int s = i += 2;
					while (i < n && Uri.IsHexDigit(sql[i])) i++;
					string hex = sql.Substring(s, i - s);
					list.Add(new Token(Tok.String, "x'" + (hex.Length % 2 == 1 ? "0" : "") + hex + "'"));
					continue;
				}
				if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1]))) {
					int s = i;
					while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
					if (i < n && (sql[i] == 'e' || sql[i] == 'E') && i + 1 < n && (char.IsDigit(sql[i + 1]) || sql[i + 1] == '-' || sql[i + 1] == '+')) { i += 2; while (i < n && char.IsDigit(sql[i])) i++; }
					list.Add(new Token(Tok.Number, sql.Substring(s, i - s)));
					continue;
				}
				if (char.IsLetter(c) || c == '_' || c == '@' || c == '#') {
					int s = i++;
					while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@' || sql[i] == '#' || sql[i] == '$')) i++;
					string w = sql.Substring(s, i - s);
					list.Add(new Token(c == '@' ? Tok.Var : c == '#' ? Tok.Quoted : Tok.Word, w));
					continue;
				}
				string op = Ops.FirstOrDefault(o => string.CompareOrdinal(sql, i, o, 0, 2) == 0);
				if (op != null) { list.Add(new Token(Tok.Op, op)); i += 2; continue; }
				list.Add(new Token(Tok.Op, c.ToString())); i++;
			}
			return list;
		}

		public static string Join(IEnumerable<Token> tokens) {
			var sb = new StringBuilder();
			Token prev = null;
			foreach (var t in tokens) {
				if (prev != null && !(t.IsOp(".") || t.IsOp(",") || t.IsOp(")") || prev.IsOp(".") || prev.IsOp("(")))
					sb.Append(' ');
				sb.Append(t);
				prev = t;
			}
			return sb.ToString();
		}

		static readonly HashSet<string> StartWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
			"select", "insert", "update", "delete", "declare", "set", "if", "else", "while", "begin", "end", "commit", "rollback",
			"create", "drop", "alter", "truncate", "exec", "execute", "print", "return", "with", "go", "use", "save"
		};

		/// <summary>
		/// Splits a batch into statements. T-SQL needs no semicolons, so a statement ends where a
		/// word that can only begin another one stands outside brackets; BEGIN, END and ELSE of a
		/// block stand alone.
		/// </summary>
		public static List<List<Token>> Split(List<Token> tokens) {
			var result = new List<List<Token>>();
			var cur = new List<Token>();
			int depth = 0, caseDepth = 0;
			void Flush() { if (cur.Count > 0) result.Add(cur); cur = new List<Token>(); }
			for (int i = 0; i < tokens.Count; i++) {
				var t = tokens[i];
				if (t.IsOp("(")) depth++;
				else if (t.IsOp(")")) depth--;
				else if (t.IsOp(";") && depth == 0) { Flush(); continue; }
				else if (t.Is("case")) caseDepth++;
				else if (t.Is("end") && caseDepth > 0) { caseDepth--; cur.Add(t); continue; }
				if (depth == 0 && caseDepth == 0 && t.Kind == Tok.Word && StartWords.Contains(t.Text) && StartsStatement(cur, tokens, i)) {
					Flush();
					if (t.Is("go")) continue;
					if (t.Is("begin") || t.Is("commit") || t.Is("rollback") || t.Is("save")) {
						cur.Add(t);
						if (i + 1 < tokens.Count && (tokens[i + 1].Is("tran") || tokens[i + 1].Is("transaction") || tokens[i + 1].Is("work"))) {
							cur.Add(tokens[++i]);
							if (i + 1 < tokens.Count && tokens[i + 1].Kind == Tok.Word && !StartWords.Contains(tokens[i + 1].Text)) cur.Add(tokens[++i]);
							Flush();
							continue;
						}
						Flush();
						continue;
					}
					if (t.Is("end") || t.Is("else")) { cur.Add(t); Flush(); continue; }
				}
				cur.Add(t);
			}
			Flush();
			return result;
		}

		static bool StartsStatement(List<Token> cur, List<Token> all, int i) {
			if (cur.Count == 0) return true;
			var t = all[i];
			var first = cur[0];
			var prev = cur[cur.Count - 1];
			if (t.Is("select")) {
				if (prev.Is("union") || prev.Is("all") || prev.Is("except") || prev.Is("intersect")) return false;
				if (first.Is("insert") && !cur.Any(x => x.Is("values") || x.Is("select"))) return false;
				if (first.Is("with") && !cur.Skip(1).Any(x => IsDml(x) && Depth0(cur, x))) return false;
				if (first.Is("create") && cur.Any(x => x.Is("view"))) return false;
				return true;
			}
			if (t.Is("set")) {
				var dml = first.Is("with") ? cur.FirstOrDefault(x => IsDml(x) && Depth0(cur, x)) : first;
				return !(dml != null && dml.Is("update") && !cur.SkipWhile(x => x != dml).Any(x => x.Is("set")));
			}
			if (t.Is("with")) return !(i + 1 < all.Count && all[i + 1].IsOp("("));
			if (t.Is("insert") || t.Is("update") || t.Is("delete")) {
				if (first.Is("with") && !cur.Skip(1).Any(x => IsDml(x) && Depth0(cur, x))) return false;
				return true;
			}
			return true;
		}

		static bool Depth0(List<Token> cur, Token x) {
			int d = 0;
			foreach (var t in cur) { if (t == x) return d == 0; if (t.IsOp("(")) d++; else if (t.IsOp(")")) d--; }
			return false;
		}
		static bool IsDml(Token x) => x.Is("select") || x.Is("insert") || x.Is("update") || x.Is("delete");

		/// <summary>Index of the bracket that closes the one at open.</summary>
		public static int Close(List<Token> t, int open) {
			int d = 0;
			for (int i = open; i < t.Count; i++) {
				if (t[i].IsOp("(")) d++;
				else if (t[i].IsOp(")") && --d == 0) return i;
			}
			return t.Count - 1;
		}

		/// <summary>The comma-separated arguments between the brackets at open and close.</summary>
		public static List<List<Token>> Args(List<Token> t, int open, int close) {
			var args = new List<List<Token>> { new List<Token>() };
			int d = 0;
			for (int i = open + 1; i < close; i++) {
				if (t[i].IsOp("(")) d++; else if (t[i].IsOp(")")) d--;
				if (d == 0 && t[i].IsOp(",")) { args.Add(new List<Token>()); continue; }
				args[args.Count - 1].Add(t[i]);
			}
			return args;
		}
	}

	/// <summary>
	/// Rewrites T-SQL expressions and statements into SQLite's dialect, one rule after another.
	/// Done: [names], dbo./tempdb.. prefixes, ##global and #local temp table names, table hints
	/// ((nolock), with (...)), TOP n, isnull, len, substring, left, right, charindex, getdate(),
	/// year/month/day, convert, translateSLO, @@identity/scope_identity(), object_id('...'), newid(), string +, for xml path(''), pivot.
	/// </summary>
	static partial class Translator {
		/// <summary>Tells whether a column name holds text in the loaded schema (for string +).</summary>
		public static Func<string, bool> IsTextColumn = _ => false;

		static readonly List<Func<List<Token>, List<Token>>> Rules = new List<Func<List<Token>, List<Token>>> {
			DropSchemaPrefix, DropTableHints, Functions, DateCasts, TopToLimit, ForXmlPath, Pivot, ColumnNamesAsTyped, StringConcat,
			DeleteWithoutFrom, UpdateFrom, IfnullComparedToNumber, SysColumns
		};

		public static List<Token> Translate(List<Token> tokens) {
			var t = new List<Token>(tokens);
			foreach (var rule in Rules) t = rule(t);
			return t;
		}

		public static string ToSqlite(List<Token> tokens) => TSql.Join(Translate(tokens));

		static List<Token> P(string sql) => TSql.Tokenize(sql);

		/// <summary>
		/// (select x as 'data()' from ... for xml path('')) joins the values of x, a space between
		/// each: select group_concat(x, ' ') from ...
		/// </summary>
		static List<Token> ForXmlPath(List<Token> t) {
			for (int i = 0; i + 5 < t.Count; i++) {
				if (!(t[i].Is("for") && t[i + 1].Is("xml") && t[i + 2].Is("path") && t[i + 3].IsOp("(") && t[i + 4].Text == "''" && t[i + 5].IsOp(")"))) continue;
				int sel = -1, from = -1, d = 0;
				for (int j = i - 1; j >= 0 && sel < 0; j--) {
					if (t[j].IsOp(")")) d++;
					else if (t[j].IsOp("(")) { if (d == 0) break; d--; }
					else if (d == 0 && t[j].Is("from")) from = j;
					else if (d == 0 && t[j].Is("select")) sel = j;
				}
				if (sel < 0 || from < 0) continue;
				var expr = t.GetRange(sel + 1, from - sel - 1);
				if (expr.Count > 2 && expr[expr.Count - 2].Is("as")) expr.RemoveRange(expr.Count - 2, 2);
				var r = t.Take(sel + 1).Concat(P("group_concat(")).Concat(expr).Concat(P(", ' ')"))
					.Concat(t.Skip(from).Take(i - from)).Concat(t.Skip(i + 6)).ToList();
				return ForXmlPath(r);
			}
			return t;
		}

		/// <summary>(select ...) X pivot (agg(v) for k in ([a], [b])) becomes
		/// (select agg(case when k = 'a' then v end) "a", ... from (select ...) X).</summary>
		static List<Token> Pivot(List<Token> t) {
			for (int i = 2; i + 1 < t.Count; i++) {
				if (!(t[i].Is("pivot") && t[i + 1].IsOp("(") && t[i - 2].IsOp(")"))) continue;
				int s = i - 2, d = 0;
				for (; s >= 0; s--) { if (t[s].IsOp(")")) d++; else if (t[s].IsOp("(") && --d == 0) break; }
				int f = i + 2; while (!t[f].Is("for")) f++;
				var agg = t[i + 2].Text; var val = t.GetRange(i + 4, f - i - 5);
				var key = t[f + 1]; int e = f + 4; var cols = new List<string>();
				for (; !t[e].IsOp(")"); e++) if (t[e].IsName) cols.Add(t[e].Text);
				var sel = string.Join(", ", cols.Select(c => $"{agg}(case when {key} = '{c.Replace("'", "''")}' then {string.Join(" ", val)} end) \"{c}\""));
				var r = t.Take(s).Concat(P("(select " + sel + " from ")).Concat(t.GetRange(s, i - s)).Concat(P(")")).Concat(t.Skip(e + 2)).ToList();
				return Pivot(r);
			}
			return t;
		}

		static List<Token> DropSchemaPrefix(List<Token> t) {
			var r = new List<Token>();
			for (int i = 0; i < t.Count; i++) {
				if (t[i].IsName && (t[i].Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) || t[i].Text.Equals("tempdb", StringComparison.OrdinalIgnoreCase))
					&& i + 1 < t.Count && t[i + 1].IsOp(".") && (i == 0 || !t[i - 1].IsOp("."))) {
					i++;
					if (i + 1 < t.Count && t[i + 1].IsOp(".")) i++;
					continue;
				}
				r.Add(t[i]);
			}
			return r;
		}

		static readonly HashSet<string> Hints = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
			"nolock", "readuncommitted", "readcommitted", "updlock", "rowlock", "holdlock", "readpast", "tablock", "tablockx", "xlock", "paglock", "nowait", "serializable", "repeatableread", "index", "noexpand"
		};

		static List<Token> DropTableHints(List<Token> t) {
			var r = new List<Token>();
			for (int i = 0; i < t.Count; i++) {
				int open = t[i].Is("with") && i + 1 < t.Count && t[i + 1].IsOp("(") ? i + 1 : t[i].IsOp("(") ? i : -1;
				if (open >= 0 && open + 1 < t.Count && t[open + 1].Kind == Tok.Word && Hints.Contains(t[open + 1].Text)
					&& (open + 2 < t.Count && (t[open + 2].IsOp(")") || t[open + 2].IsOp(",") || t[open + 2].IsOp("(")))) {
					i = TSql.Close(t, open);
					continue;
				}
				r.Add(t[i]);
			}
			return r;
		}

		static readonly Dictionary<string, string> Renames = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) {
			{ "isnull", "ifnull" }, { "len", "length" }, { "substring", "substr" }, { "scope_identity", "last_insert_rowid" }
		};

		const string Now = "strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime')";

		static List<Token> Functions(List<Token> t) {
			var r = new List<Token>();
			for (int i = 0; i < t.Count; i++) {
				var x = t[i];
				bool call = i + 1 < t.Count && t[i + 1].IsOp("(") && x.Kind == Tok.Word && (i == 0 || !t[i - 1].IsOp("."));
				if (x.Kind == Tok.Var && x.Text.Equals("@@identity", StringComparison.OrdinalIgnoreCase)) { r.AddRange(P("last_insert_rowid()")); continue; }
				if (x.Is("current_timestamp")) { r.AddRange(P(Now)); continue; }
				if (!call) { r.Add(x); continue; }
				int close = TSql.Close(t, i + 1);
				var args = TSql.Args(t, i + 1, close);
				string a0 = args.Count > 0 ? TSql.Join(Functions(args[0])) : "";
				string a1 = args.Count > 1 ? TSql.Join(Functions(args[1])) : "";
				string a2 = args.Count > 2 ? TSql.Join(Functions(args[2])) : "";
				string name = x.Text.ToLowerInvariant();
				string repl = null;
				switch (name) {
					case "getdate": case "sysdatetime": case "getutcdate": repl = Now; break;
					case "newid": repl = "upper(substr(hex(randomblob(16)), 1, 8) || '-' || substr(hex(randomblob(2)), 1, 4) || '-' || substr(hex(randomblob(2)), 1, 4) || '-' || substr(hex(randomblob(2)), 1, 4) || '-' || hex(randomblob(6)))"; break;
					case "year": repl = $"cast(strftime('%Y', {a0}) as integer)"; break;
					case "month": repl = $"cast(strftime('%m', {a0}) as integer)"; break;
					case "day": repl = $"cast(strftime('%d', {a0}) as integer)"; break;
					case "left": repl = $"substr({a0}, 1, {a1})"; break;
					case "right": repl = $"substr({a0}, -({a1}))"; break;
					case "charindex": repl = $"instr({a1}, {a0})"; break;
					case "convert": repl = $"cast({a1} as {a0})"; break;
					// (032_pluginksiegowosc) the schema's own dbo.translateSLO(table, column, value): the
					// dictionary SLO's description of a coded value.
					case "translateslo": repl = $"(select OPIS from SLO where TABELA = {a0} and KOLUMNA = {a1} and WARTOSC = {a2})"; break;
					case "object_id": repl = $"(select name from sqlite_master where type in ('table', 'view') and name = replace(replace({a0}, 'tempdb..', ''), 'dbo.', ''))"; break;
				}
				if (repl != null) { r.AddRange(P(repl)); i = close; continue; }
				r.Add(Renames.TryGetValue(x.Text, out var nn) ? new Token(Tok.Word, nn) : x);
			}
			return r;
		}

		static readonly HashSet<string> Comparisons = new HashSet<string> { "=", "<", ">", "<=", ">=", "<>", "!=" };

		/// <summary>
		/// (019_IXVONO/020_IXVONOControls' grid filter row) CAST(x AS date) keeps the date part, in
		/// the stand-in's date text form; a variable or text literal compared with it is read as
		/// T-SQL reads date text, mm/dd/yyyy or ISO.
		/// </summary>
		static List<Token> DateCasts(List<Token> t) {
			var r = new List<Token>();
			bool date = false;
			for (int i = 0; i < t.Count; i++) {
				if (t[i].Is("cast") && i + 1 < t.Count && t[i + 1].IsOp("(")) {
					int close = TSql.Close(t, i + 1);
					if (close - 2 > i + 1 && t[close - 2].Is("as") && t[close - 1].Is("date")) {
						r.AddRange(P($"strftime('%Y-%m-%d 00:00:00.000', {TSql.Join(DateCasts(t.GetRange(i + 2, close - i - 4)))})"));
						i = close;
						date = true;
						continue;
					}
				}
				if (date && i + 1 < t.Count && t[i].Kind == Tok.Op && Comparisons.Contains(t[i].Text) && (t[i + 1].Kind == Tok.Var || t[i + 1].Kind == Tok.String)) {
					string v = t[++i].Text;
					r.Add(t[i - 1]);
					r.AddRange(P($"(case when {v} like '__/__/____' then substr({v}, 7, 4) || '-' || substr({v}, 1, 2) || '-' || substr({v}, 4, 2) || ' 00:00:00.000' else {v} end)"));
				}
				else r.Add(t[i]);
				date = false;
			}
			return r;
		}

		/// <summary>SELECT [DISTINCT] TOP n ... becomes SELECT ... LIMIT n at the end of the same query level.</summary>
		static List<Token> TopToLimit(List<Token> t) {
			for (int i = 0; i < t.Count; i++) {
				if (!t[i].Is("top") || i == 0 || !(t[i - 1].Is("select") || t[i - 1].Is("distinct"))) continue;
				int end = i + 2;
				List<Token> n;
				if (t[i + 1].IsOp("(")) { int c = TSql.Close(t, i + 1); n = t.GetRange(i + 2, c - i - 2); end = c + 1; }
				else n = new List<Token> { t[i + 1] };
				if (end < t.Count && t[end].Is("percent")) end++;
				if (end + 1 < t.Count && t[end].Is("with") && t[end + 1].Is("ties")) end += 2;
				t.RemoveRange(i, end - i);
				int d = 0, at = t.Count;
				for (int j = i; j < t.Count; j++) {
					if (t[j].IsOp("(")) d++;
					else if (t[j].IsOp(")") && --d < 0) { at = j; break; }
				}
				var lim = new List<Token> { new Token(Tok.Word, "limit") };
				lim.AddRange(n);
				t.InsertRange(at, lim);
			}
			return t;
		}

		static readonly HashSet<string> TextFunctions = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
			"ltrim", "rtrim", "trim", "upper", "lower", "substr", "replace", "ifnull", "coalesce", "cast", "char", "nchar", "str", "printf"
		};

		/// <summary>
		/// T-SQL's + joins strings where SQLite needs ||: a + next to a string literal, a text
		/// column of the schema or a function that gives text becomes ||.
		/// </summary>
		static List<Token> StringConcat(List<Token> t) {
			for (bool changed = true; changed;) {
				changed = false;
				for (int i = 1; i < t.Count - 1; i++) {
					if (!t[i].IsOp("+")) continue;
					if (IsText(t, i - 1, false) || IsText(t, i + 1, true) || (i + 2 < t.Count && t[i + 2].IsOp("||")) || (i >= 2 && t[i - 2].IsOp("||"))) {
						t[i] = new Token(Tok.Op, "||");
						changed = true;
					}
				}
			}
			return t;
		}

		static bool IsText(List<Token> t, int i, bool forward) {
			var x = t[i];
			if (x.Kind == Tok.String) return !x.Text.StartsWith("x'");
			if (x.IsOp("||")) return true;
			if (forward) {
				if (x.Kind == Tok.Word && i + 1 < t.Count && t[i + 1].IsOp("(")) return TextFunctions.Contains(x.Text);
				if (x.IsName && i + 2 < t.Count && t[i + 1].IsOp(".")) x = t[i + 2];
				return x.IsName && IsTextColumn(x.Text);
			}
			if (x.IsOp(")")) {
				int d = 0, j = i;
				for (; j >= 0; j--) { if (t[j].IsOp(")")) d++; else if (t[j].IsOp("(") && --d == 0) break; }
				return j > 0 && t[j - 1].Kind == Tok.Word && TextFunctions.Contains(t[j - 1].Text) && !(t[j - 1].Is("cast") && !CastsToText(t, j, i));
			}
			return x.IsName && IsTextColumn(x.Text);
		}

		static bool CastsToText(List<Token> t, int open, int close) {
			for (int k = close - 1; k > open; k--) if (t[k].Is("as")) return t[k + 1].Text.ToLowerInvariant().Contains("char") || t[k + 1].Is("text");
			return false;
		}
	}
}
