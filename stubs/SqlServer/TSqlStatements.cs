// Stand-in for Microsoft SQL Server: the statement forms of T-SQL that SQLite writes otherwise
// (DELETE without FROM, UPDATE alias SET ... FROM table alias JOIN ..., a text column compared
// with a number through isnull, sys.columns), as more rules of Translator.
using System.Collections.Generic;
using System.Linq;

namespace SqlServerStandIn {

	static partial class Translator {
		/// <summary>Where the DML starts: after a WITH ... AS (...) prefix, else 0.</summary>
		static int DmlStart(List<Token> t) {
			if (t.Count == 0 || !t[0].Is("with")) return 0;
			int d = 0;
			for (int i = 1; i < t.Count; i++) {
				if (t[i].IsOp("(")) d++; else if (t[i].IsOp(")")) d--;
				else if (d == 0 && (t[i].Is("update") || t[i].Is("delete") || t[i].Is("insert") || t[i].Is("select"))) return i;
			}
			return 0;
		}

		static int AtDepth0(List<Token> t, int start, int end, System.Func<Token, bool> match) {
			int d = 0;
			for (int i = start; i < end; i++) {
				if (t[i].IsOp("(")) d++; else if (t[i].IsOp(")")) d--;
				else if (d == 0 && match(t[i])) return i;
			}
			return -1;
		}

		/// <summary>DELETE T WHERE ... to DELETE FROM T WHERE ...</summary>
		static List<Token> DeleteWithoutFrom(List<Token> t) {
			int k = DmlStart(t);
			if (t.Count > k + 1 && t[k].Is("delete") && t[k + 1].IsName && !t[k + 1].Is("from") && (t.Count == k + 2 || t[k + 2].Is("where"))) {
				t = new List<Token>(t);
				t.Insert(k + 1, new Token(Tok.Word, "from"));
			}
			return t;
		}

		/// <summary>
		/// UPDATE a SET ... FROM table a [INNER] JOIN other b ON cond ... WHERE w to SQLite's
		/// UPDATE table AS a SET ... FROM other b WHERE (cond) AND (w); the target's alias is dropped
		/// from the columns it sets. Outer joins are left as written.
		/// </summary>
		static List<Token> UpdateFrom(List<Token> t) {
			int k = DmlStart(t);
			if (!(t.Count > k + 2 && t[k].Is("update") && t[k + 1].IsName && t[k + 2].Is("set"))) return t;
			int from = AtDepth0(t, k + 3, t.Count, x => x.Is("from"));
			if (from < 0) return t;
			int where = AtDepth0(t, from, t.Count, x => x.Is("where"));
			int end = where < 0 ? t.Count : where;
			if (AtDepth0(t, from, end, x => x.Is("left") || x.Is("right") || x.Is("full") || x.Is("cross") || x.Is("outer")) >= 0) return t;
			// Sources: (table tokens, alias) and the join conditions.
			var sources = new List<(List<Token> table, string alias)>();
			var conds = new List<List<Token>>();
			int i = from + 1;
			while (i < end) {
				if (t[i].Is("inner") || t[i].Is("join") || t[i].IsOp(",")) { i++; continue; }
				int stop = AtDepth0(t, i, end, x => x.Is("on") || x.Is("join") || x.Is("inner") || x.IsOp(","));
				if (stop < 0) stop = end;
				var part = t.GetRange(i, stop - i).Where(x => !x.Is("as")).ToList();
				int tableLen = part[0].IsOp("(") ? TSql.Close(part, 0) + 1 : (part.Count > 2 && part[1].IsOp(".") ? 3 : 1);
				sources.Add((part.Take(tableLen).ToList(), part.Count > tableLen ? part[tableLen].Text : part.Last().Text));
				i = stop;
				if (i < end && t[i].Is("on")) {
					int next = AtDepth0(t, i + 1, end, x => x.Is("join") || x.Is("inner") || x.IsOp(","));
					if (next < 0) next = end;
					conds.Add(t.GetRange(i + 1, next - i - 1));
					i = next;
				}
			}
			string target = t[k + 1].Text;
			int ti = sources.FindIndex(x => x.alias.Equals(target, System.StringComparison.OrdinalIgnoreCase));
			if (ti < 0) return t;
			var r = t.Take(k + 1).ToList();
			r.AddRange(sources[ti].table);
			r.Add(new Token(Tok.Word, "as"));
			r.Add(new Token(Tok.Quoted, sources[ti].alias));
			r.Add(new Token(Tok.Word, "set"));
			var sets = t.GetRange(k + 3, from - k - 3);
			for (int j = 0; j < sets.Count; j++) {
				bool start = j == 0 || sets[j - 1].IsOp(",");
				if (start && j + 2 < sets.Count && sets[j].Text.Equals(target, System.StringComparison.OrdinalIgnoreCase) && sets[j + 1].IsOp(".")) j += 2;
				r.Add(sets[j]);
			}
			var others = sources.Where((x, n) => n != ti).ToList();
			if (others.Count > 0) {
				r.Add(new Token(Tok.Word, "from"));
				for (int n = 0; n < others.Count; n++) {
					if (n > 0) r.Add(new Token(Tok.Op, ","));
					r.AddRange(others[n].table);
					r.Add(new Token(Tok.Quoted, others[n].alias));
				}
			}
			if (where >= 0) conds.Add(t.Skip(where + 1).ToList());
			for (int n = 0; n < conds.Count; n++) {
				r.Add(new Token(Tok.Word, n == 0 ? "where" : "and"));
				r.Add(new Token(Tok.Op, "("));
				r.AddRange(conds[n]);
				r.Add(new Token(Tok.Op, ")"));
			}
			return r;
		}


		/// <summary>
		/// isnull(textColumn, 1) = 1: SQL Server turns the text into a number to compare it with a
		/// number, SQLite does not; the isnull is compared as a number.
		/// </summary>
		static List<Token> IfnullComparedToNumber(List<Token> t) {
			var r = new List<Token>(t);
			for (int i = 0; i + 1 < r.Count; i++) {
				if (!(r[i].Is("ifnull") && r[i + 1].IsOp("("))) continue;
				int close = TSql.Close(r, i + 1);
				if (close + 2 < r.Count && r[close + 1].Kind == Tok.Op && Comparisons.Contains(r[close + 1].Text) && r[close + 2].Kind == Tok.Number) {
					r.Insert(close + 1, new Token(Tok.Word, "as numeric)"));
					r.Insert(i, new Token(Tok.Word, "cast("));
					i += 2;
				}
			}
			return r;
		}

		/// <summary>sys.columns: name, max_length (in bytes, as SQL Server gives it) and object_id (the table name, as object_id('...') gives it).</summary>
		static List<Token> SysColumns(List<Token> t) {
			var r = new List<Token>();
			for (int i = 0; i < t.Count; i++) {
				if (i + 2 < t.Count && t[i].Is("sys") && t[i + 1].IsOp(".") && t[i + 2].Is("columns")) {
					r.AddRange(P(@"(select tbl as object_id, col as name, case
						when lower(type) like '%(max)%' then -1
						when lower(type) like 'nvarchar(%' or lower(type) like 'nchar(%' then 2 * cast(substr(type, instr(type, '(') + 1) as integer)
						when lower(type) like '%char(%' or lower(type) like '%binary(%' then cast(substr(type, instr(type, '(') + 1) as integer)
						when lower(type) in ('int') then 4 when lower(type) = 'smallint' then 2 when lower(type) in ('tinyint', 'bit') then 1
						when lower(type) in ('bigint', 'datetime', 'float', 'rowversion', 'timestamp', 'money') then 8
						when lower(type) = 'uniqueidentifier' then 16 when lower(type) in ('image', 'text', 'ntext') then 16
						when lower(type) like 'numeric%' or lower(type) like 'decimal%' then 9
						else 0 end as max_length from (select tbl, col, replace(type, ' ', '') as type from __tds_columns))"));
					i += 2;
					continue;
				}
				r.Add(t[i]);
			}
			return r;
		}
	}
}
