using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Data;
using System.Windows.Forms;
using IXVONO.Interfaces;
using IXVONO.Exception;

namespace IXVONO.Data
{
    /// <summary>
    /// Kolekcja narzędzi do obsługi zapytań SQL.
    /// </summary>
    public static class Tools
    {
        #region OracleConnectionData region
        /// <summary>
        /// Zwraca nazwę hosta na którym znajduje się baza danych z connection stringa Oracle.
        /// </summary>
        public static string OracleConnectionDatasource(string connection)
        {
            string section = "Data Source";
            return OracleConnectionSection(connection, section);
        }

        /// <summary>
        /// Zwraca hasło dostępu do bazy danych z connection stringa Oracle.
        /// </summary>
        public static string OracleConnectionPassword(string connection)
        {
            string section = "Password";
            return OracleConnectionSection(connection, section);
        }

        /// <summary>
        /// Zwraca nazwę uzytkownika z connection stringa Oracle.
        /// </summary>
        public static string OracleConnectionUser(string connection)
        {
            string section = "User Id";
            return OracleConnectionSection(connection, section);
        }

        private static string OracleConnectionSection(string connection, string section)
        {
            // Throws when the section name is absent, because IndexOf returns -1 and Substring
            // then gets a negative start. The match is case-sensitive and takes the first
            // occurrence, so "Password" is also found inside a longer key that contains it.
            int sectionStart = connection.IndexOf(section);
            int sectionEnd = connection.IndexOf(";", sectionStart);
            if (sectionEnd < 0) sectionEnd = connection.Length;

            // Only "Name=" with no spaces round the equals sign is stripped; "User Id = x" comes
            // back as "User Id = x". Example: "User Id=scott;Password=tiger" with "Password" gives
            // "tiger".
            return connection.Substring(sectionStart, sectionEnd - sectionStart).Trim().Replace(section + "=", string.Empty);
        }

        public static string BuildConnectionString(string dataSource, string user, string password)
        {
            // Values are joined without quoting, so a ';' inside a password or user name splits
            // the string. The output uses the same key names the readers above look for, so a
            // string built here can be read back.
            return "User Id=" + user + ";Password=" + password + ";Data Source=" + dataSource + ";";
        }
        #endregion

        #region DataTable to array region

        /// <summary>
        /// Zwraca kolumnę tabeli jako tablicę stringów.
        /// </summary>
        /// <param name="column">Kolumna źródłowa.</param>
        public static string[] Column2StringArray(DataColumn column)
        {

            string[] retVal = new string[0];
            // A table with no rows gives an empty array rather than null.
            if (column.Table.Rows.Count == 0) return retVal;

            int i = 0;
            // The array length equals the row count, so every row, deleted ones included, fills
            // one slot in table order.
            retVal = (string[])Array.CreateInstance("".GetType(), column.Table.Rows.Count);
            foreach (DataRow dr in column.Table.Rows)
            {
                retVal[i] = (dr.RowState == DataRowState.Deleted ? dr[column.ColumnName, DataRowVersion.Original] : dr[column.ColumnName]).ToString();
                i++;
            }

            return retVal;
        }
        #endregion

        #region ParameterCollection tools

        /// <summary>
        /// Rodzaj kopiowania parametrów (CompleteParameterCollection).
        /// </summary>
        public enum CompletionType
        {
            /// <summary>
            /// Aktualizuje wartości parametrów istniejących w kolekcji docelowej (lista parametrów nie ulega zmianie).
            /// </summary>
            UpdateDestinationOnly = 0,

            /// <summary>
            /// Aktualizuje wartości parametrów istniejących w kolekcji docelowej. Jeśli w kolekcji źródłowej istnieją parametry
            /// nie wymienione w kolekcji docelowej, zostaną one dodane do kolekcji docelowej (lista parametrów może zostać uzupełniona
            /// o wartości parametrów z kolekcji źródłowej).
            /// </summary>
            CopyAll = 1
        }
        
        /// <summary>
        /// Umożliwia aktualizowanie wartości parametrów w kolekcji docelowej na podstawie kolekcji źródłowe.
        /// </summary>
        /// <param name="source">Źródłowa kolekcja parametrów</param>
        /// <param name="destination">Docelowa kolekcja parametrów.</param>
        /// <param name="type">Rodzaj kopiowania (źródłowa kolekcja może zawierać parametry spoza kolekcji docelowej).</param>
        /// <param name="checkSourceSet">Określa, czy źródłowa lista parametrów musi zawierać wszystkie parametry 
        /// docelowej listy parametrów.</param>
        public static void CompleteParameterCollection(
            ParameterList source,
            ParameterList destination,
            CompletionType type,
            bool checkSourceSet)
        {
            if (source == null) throw new ICException("Źródłowa kolekcja parametrów nie została zainicjowana (value == null).");
            // A null destination is replaced by a local list that the caller never sees, so the
            // merge is lost in that case.
            if (destination == null) destination = new ParameterList();

            // This check runs before any value is copied, so a failure leaves the destination
            // unchanged.
            if (checkSourceSet) 
                foreach (Parameter prm in destination)
                    if (!source.Contains(prm.ParameterName)) throw new ICException("Źródłowa kolekcja parametrów nie zawiera wszystkich parametrów występujących w kolekcji docelowej.");
            
            // Existing destination parameters keep their own object and type and get only the
            // source value. Missing ones are added as clones only under CopyAll, so the two lists
            // never share a parameter object.
            foreach (Parameter prm in source)
                if (destination.Contains(prm.ParameterName)) destination[prm.ParameterName].Value = prm.Value;
                else if (type == CompletionType.CopyAll) destination.Add(prm.Clone());
        }

        /// <summary>
        /// Umożliwia aktualizowanie parametrów w kolekcji.
        /// </summary>
        /// <param name="prmCollection">Kolekcja parametrów</param>
        /// <param name="prm">Parameter do dodania lub aktualizacji w kolekcji.</param>
        public static void UpdateParameterCollection(ParameterList prmCollection, Parameter prm)
        {
            // An existing entry is replaced by the passed object itself, not a copy, so the caller
            // and the collection then share it.
            if (prmCollection.Contains(prm.ParameterName))
                prmCollection[prm.ParameterName] = prm;
            else if (prm is ParameterSql)
                prmCollection.Add((ParameterSql)prm);
            else if (prm is ParameterSqlLiteral)
                prmCollection.Add((ParameterSqlLiteral)prm);
            else
                throw new System.Exception("Nieznany typ parametru.");
        }

        /// <summary>
        /// Convert a row of a DataTable into a ParameterSql collection.
        /// </summary>
        /// <param name="dataRow">DataRow</param>
        /// <param name="parameterNames">array of parameter names to find in the DataRow</param>
        /// <returns>parameter collection</returns>
        public static ParameterList DataRow2ParameterCollection(DataRow dataRow, string[] parameterNames)
        {
            if (dataRow == null || dataRow.Table == null || dataRow.Table.Columns.Count == 0)
                throw new ICException("Brak danych źródłowych.");
            if (parameterNames == null || parameterNames.Length == 0)
                throw new ICException("Brak parametrów docelowych.");

            ParameterList prmCollection = new ParameterList();
            for (int i = 0; i < parameterNames.Length; i++)
            {
                string prmName = parameterNames[i];
                if (!dataRow.Table.Columns.Contains(prmName))
                    throw new ICException("Wiersz z danymi (DataRow) nie zawiera wszystkich kolumn wymienionych na liście parametrów.");
                // Names are upper-cased in the result while the column lookup uses the name as
                // given. Example: "id" reads column "id" and yields parameter "ID".
                prmCollection.Add(new ParameterSql(prmName.ToUpper(), dataRow[prmName]));
            }

            return prmCollection;
        }
        #endregion

        #region Dictionary extensions

        /// <summary>
        /// Compares parameter collections.
        /// </summary>
        /// <param name="prmCollection1">Input parameter collection.</param>
        /// <param name="prmCollection2">Input parameter collection.</param>
        /// <returns>Returns true if the collections have the same contents.</returns>
        private static bool ParameterCollectionEquals(Dictionary<string, object> prmCollection1, Dictionary<string, object> prmCollection2)
        {
            // A count check first lets the per-key loop stand as a full equality test, since equal
            // counts plus every key found in the second means the key sets match.
            if (prmCollection1.Count != prmCollection2.Count) return false;

            foreach (KeyValuePair<string, object> keyValPair in prmCollection1)
            {
                if (!prmCollection2.ContainsKey(keyValPair.Key)) return false;
                // Static object.Equals compares boxed values by value and treats two nulls as
                // equal.
                if (!Equals(keyValPair.Value, prmCollection2[keyValPair.Key])) return false;
            }

            return true;
        }

        /// <summary>
        /// Update dictionary method.
        /// </summary>
        /// <param name="prmCollection">Input collection.</param>
        /// <param name="key">Key.</param>
        /// <param name="value">Value.</param>
        private static void UpdateDictionary(Dictionary<string, object> prmCollection, string key, object value)
        {
            if (prmCollection.ContainsKey(key))
                prmCollection[key] = value;
            else
                prmCollection.Add(key, value);
        }

        /// <summary>
        /// Copies contents of the source dictionary to the destination dictionary.
        /// </summary>
        /// <param name="source">Source dictionary.</param>
        /// <param name="destination">Destination dictionary.</param>
        private static void CopyDictionary(Dictionary<string, object> source, Dictionary<string, object> destination)
        {
            foreach (KeyValuePair<string, object> keyValPair in source)
                UpdateDictionary(destination, keyValPair.Key, keyValPair.Value);
        }

        /// <summary>
        /// Copies parameters of the source collection to the destination collection.
        /// </summary>
        /// <param name="source">Source collection.</param>
        /// <param name="destination">Destination collection.</param>
        private static void CopyParameterCollection(ParameterList source, ParameterList destination)
        {
            foreach (Parameter prm in source)
                UpdateParameterCollection(destination, prm);
        }
        #endregion

        /// <summary>
        /// Metoda rekurencyjnie poszukuje rodzica okna implementującego interfejs IConnectionWrapper.
        /// </summary>
        public static ICConnection GetParentConnectionProvider(Control container)
        {
            // Controls are walked up through Parent first. The form is consulted only at a control
            // with no parent, which is then usually the form itself.
            if (container == null)
                return null;
            else
                if (container is IConnectionWrapper)
                    return ((IConnectionWrapper)container).GetConnection();
                else
                    if (container != null && container.Parent != null)
                        return GetParentConnectionProvider(container.Parent);
                    else 
                        if (container.FindForm() != null && container.FindForm() is IConnectionWrapper) 
                            return (container.FindForm() as IConnectionWrapper).GetConnection();
                        else
                            return null;
        }

        #region SQL parsers
        /// <summary>
        /// Method returns SQL parameters a SQL query.
        /// </summary>
        /// <param name="sql">SQL query.</param>
        /// <returns>Collection of parameter names.</returns>
        public static string[] GetSqlParameters(string sql)
        {
            return GetSqlParameters(sql, ":");
        }

        /// <summary>
        /// Method returns SQL parameters from a SQL query.
        /// </summary>
        /// <param name="sql">SQL query.</param>
        /// <returns>Collection of parameter names.</returns>
        public static string[] GetSqlParameters(string sql, string delimiter)
        {
            // Splitting only on "\n" keeps a trailing "\r", which the next step turns into a
            // space.
            string[] lines = sql.Split(new string[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
            // The delimiter goes into the pattern unescaped, so a regex metacharacter there
            // changes the match. "*" allows a bare delimiter, which gives an empty name that is
            // dropped below.
            Regex reg = new Regex(delimiter + "[_0-9A-Za-z]*");
            List<string> prm = new List<string>();
            foreach (string line in lines)
            {
                string bufferLine = line.Replace("\t", " ").Replace("\r", " ").Trim();
                // Only lines that start with "--" are skipped. Block comments, string literals and
                // "::" are still scanned.
                if (!bufferLine.StartsWith("--"))
                {
                    MatchCollection mc = reg.Matches(bufferLine);
                    Match[] mtch = new Match[mc.Count];
                    mc.CopyTo(mtch, 0);

                    foreach (Match m in mtch)
                        if (!prm.Contains(m.Value.Replace(delimiter, "").Trim()))
                        {
                            string prmName = m.Value.Replace(delimiter, "").Trim();
                            if (prmName != String.Empty) prm.Add(prmName);
                        }
                }
            }

            return prm.ToArray();
        }

        /// <summary>
        /// Derives relational operator from the string value of the autofilter's value.
        /// </summary>
        /// <param name="autofilter">Filter value.</param>
        /// <returns>Relational operator.</returns>
        public static string GetAutofilterComparer(string autofilter)
        {
            autofilter = autofilter.Trim();

            // Two-character operators must be tested before "=", "<" and ">", or "<=" would come
            // back as "<".
            if (autofilter.StartsWith("<>")) return "<>";
            if (autofilter.StartsWith("<=")) return "<=";
            if (autofilter.StartsWith(">=")) return ">=";
            if (autofilter.StartsWith("=")) return "=";
            if (autofilter.StartsWith("<")) return "<";
            if (autofilter.StartsWith(">")) return ">";

            return String.Empty;
        }

        /// <summary>
        /// Extracts a comparer's value from the string autofilter call.
        /// </summary>
        /// <param name="autofilter">The string autofilter call.</param>
        /// <returns>Comparer's value.</returns>
        public static string GetAutofilterValue(string autofilter)
        {
            autofilter = autofilter.Trim();
            // The order of checks matches GetAutofilterComparer, so the operator and the value
            // split the input the same way. Example: ">=10" gives "10"; the remainder is not
            // trimmed, so ">= 10" gives " 10".
            if (autofilter.StartsWith("<>") || autofilter.StartsWith("<=") || autofilter.StartsWith(">="))
                if (autofilter.Length > 2)
                    return autofilter.Substring(2);
                else
                    return "";
            if (autofilter.StartsWith("=") || autofilter.StartsWith("<") || autofilter.StartsWith(">"))
                if (autofilter.Length > 1)                    
                    return autofilter.Substring(1);
                else
                    return "";
            // Input with no operator is returned whole, already trimmed.
            return autofilter;
        }

        /// <summary>
        /// Methods converts lines beginning with /** to -- /**.
        /// </summary>
        /// <param name="sql">SQL query.</param>
        /// <returns>SQL query with commented advanced filters.</returns>
        public static string CommentAdvancedFilters(string sql)
        {
            // Empty lines are dropped and every kept line ends with "\n", so blank lines vanish
            // and the result always ends with a newline.
            string[] lines = sql.Split(new string[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
            List<string> prm = new List<string>();
            string cSql = string.Empty;
            foreach (string line in lines)
            {
                string bufferLine = line.Replace("\t", " ").Replace("\r", " ").Trim();
                if (bufferLine.StartsWith("/**"))
                    prm.Add(line.Replace("/**", "-- /**"));
                else
                    prm.Add(line);
            }

            for (int i = 0; i < prm.Count; i++)
                cSql += prm[i] + "\n"; 

            return cSql;
        }

        /// <summary>
        /// Uncomments special SQL query clause that begins with /** and ends with **/ or just in form /**.
        /// </summary>
        /// <param name="sql">SQL query.</param>
        /// <param name="tag">Filter name.</param>
        /// <returns>SQL query with uncommented filter.</returns>
        public static string UncommentSpecialFilter(string sql, string tag)
        {
            tag = tag.Trim();
            if (!tag.StartsWith("/**")) tag = "/**" + tag;
            if (!tag.EndsWith("**/")) tag += "**/";
            sql = sql.Replace("--" + tag, tag);
            sql = sql.Replace("-- " + tag, tag);

            return sql;
        }

        /// <summary>
        /// Adds filters to the end of the where clause.
        /// </summary>
        /// <param name="sql">SQL query.</param>
        /// <returns>SQL query with '/*FILTR*/ /*FILTR*/ AND ' markers in where clause.</returns>
        public static string GetSelectCommandWithAutoFilter(string sql)
        {
            // An existing marker means the query was already processed, so calling this again adds
            // nothing.
            if (sql.Contains("/*FILTR*/")) return sql;
            // Newlines become spaces so that a WHERE at a line start still matches " WHERE ".
            // Lengths stay the same, so indexes found here are valid in the original sql.
            string cSql = sql.ToUpper().Replace('\r', ' ').Replace('\n', ' ');
            if (cSql.Contains(" WHERE "))
            {
                // The last WHERE outside parentheses is used, so a WHERE in a subquery is not
                // picked when the outer query also has one. Seven is the length of " WHERE ", so
                // the markers go right after it.
                int x = -1, depth = 0;
                for (int j = 0; j + 7 <= cSql.Length; j++)
                {
                    if (cSql[j] == '(') depth++;
                    else if (cSql[j] == ')') depth--;
                    else if (depth == 0 && string.CompareOrdinal(cSql, j, " WHERE ", 0, 7) == 0) x = j;
                }
                if (x < 0) x = cSql.LastIndexOf(" WHERE ");
                // The trailing "AND " leaves the original condition in place after the markers.
                return sql.Substring(0, x + 7) + "/*FILTR*/ /*FILTR*/ AND " + sql.Substring(x + 7);
            }
            else
                if (cSql.Contains(" ORDER BY "))
                {
                    int x = cSql.LastIndexOf(" ORDER BY ");
                    // The added clause is placed before ORDER BY; x + 1 skips the leading space of
                    // the match.
                    return sql.Substring(0, x + 1) + "WHERE /*FILTR*/ /*FILTR*/ " + sql.Substring(x + 1);
                }
                else
                    return sql + " WHERE /*FILTR*/ /*FILTR*/";
        }

        /// <summary>
        /// Extracts a command expression from the SELECT command by the field name.
        /// </summary>
        /// <param name="sql">SELECT query</param>
        /// <param name="field">Field</param>
        /// <returns>Method returns field's command expression</returns>
        public static string GetSelectCommandExpression(string sql, string field)
        {
            try
            {
                sql = sql.Trim().Replace('\r', ' ').Replace('\n', ' ');
                // The select list is taken between the first "SELECT " and the first " FROM ", so
                // a subquery in the list cuts it short. Any failure here is caught and gives an
                // empty string.
                sql = sql.Substring(sql.ToUpper().IndexOf("SELECT ") + 7);
                sql = sql.Substring(0, sql.ToUpper().IndexOf(" FROM "));

                bool isString = false;
                int depth = 0;

                // List commas are turned into '^' except inside single-quoted literals and
                // parentheses; the quote toggle also handles a doubled '' correctly.
                for (int i = 0; i < sql.Length; i++)
                {
                    if (sql[i] == '\'')
                        isString = !isString;

                    if (!isString && sql[i] == '(') depth++;
                    if (!isString && sql[i] == ')') depth--;

                    if (sql[i] == ',' && !isString && depth == 0)
                    {
                        // The replacement keeps the length, so index i stays valid for the rest of
                        // the loop.
                        sql = sql.Substring(0, i) + "^" + sql.Substring(i + 1);
                    }
                }

                while (sql.Contains("^ "))
                    sql = sql.Replace("^ ", "^");

                while (sql.Contains(" ^"))
                    sql = sql.Replace(" ^", "^");

                // Wrapping in '^' lets the first and last items match the same "^item^" patterns.
                sql = "^" + sql.Trim() + "^";

                // Matches are case-sensitive. A bare column returns the field itself.
                if (sql.Contains("^" + field + "^")) return field;
                if (sql.Contains("." + field + "^"))
                {
                    sql = sql.Substring(0, sql.IndexOf("." + field + "^"));
                    sql = sql.Substring(sql.LastIndexOf("^") + 1);
                    // Example: "^a.ID^" with field "ID" gives "a.ID".
                    sql = sql + "." + field;
                    sql = sql.Trim();
                    return sql;
                }
                if (sql.Contains(" " + field + "^"))
                {
                    sql = sql.Substring(0, sql.IndexOf(" " + field + "^"));
                    sql = sql.Substring(sql.LastIndexOf("^") + 1);
                    sql = sql.Trim();
                    // Drops an "AS" alias keyword. Example: "^NVL(x,0) AS ID^" gives "NVL(x,0)".
                    if (sql.ToUpper().EndsWith(" AS")) sql = sql.Substring(0, sql.Length - 3);
                    sql = sql.Trim();
                    return sql;
                }
            }
            catch { return string.Empty; }

            // When the field is not found in the list it is returned unchanged.
            return field;
        }
        #endregion
    }
}
