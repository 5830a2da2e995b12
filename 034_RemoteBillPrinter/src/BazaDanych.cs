using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Static wrapper over one shared connection string and one ambient transaction; constructing any
/// instance replaces the settings used by every static method.
/// </summary>
public class BazaDanych
{
    private static SqlConnectionStringBuilder connectionBuilder = null;

    /// <summary>
    /// Connection string
    /// </summary>
    public static string ConnectionString
    {
        // Throws NullReferenceException until one of the constructors has run.
        get { return connectionBuilder.ConnectionString; }
    }

    public static SqlConnectionStringBuilder ConnectionStringBuilder { get { return connectionBuilder; } }

	/// <summary>
	/// Timeout dla sqlcommand z domyślną wartością, można zmienić ustawiając wartość tej właściwości
	/// </summary>
	public static int CommandTimeout { get; set; } = 600;

    /// <summary>
    /// Konstruktor
    /// </summary>
    /// <param name="csb">Builder stringa połączenia z bazą (odczytany ze zmiennych globalnych)</param>
    public BazaDanych(SqlConnectionStringBuilder csb)
    {
        // Keeps the caller's builder itself, so later edits to that builder change every following
        // connection.
        connectionBuilder = csb;
    }
    public BazaDanych(string host, string database)
    {
        connectionBuilder = new SqlConnectionStringBuilder();
        connectionBuilder.ApplicationName = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;
        connectionBuilder.InitialCatalog = database;
        connectionBuilder.DataSource = host;
        // MARS lets several readers stay open on one connection, which commands run inside a
        // transaction rely on.
        connectionBuilder.MultipleActiveResultSets = true;
        connectionBuilder.IntegratedSecurity = true;
    }

    public BazaDanych(string host, string database, string user, string password) : this(host, database)
    {
        connectionBuilder.IntegratedSecurity = false;
        connectionBuilder.UserID = user;
        connectionBuilder.Password = password;
    }

    /// <summary>
    /// Process-wide ambient transaction; while it is set, every command from any thread joins it.
    /// </summary>
    private static SqlTransaction transaction = null;

    /// <summary>
    /// Zwraca obiekt komendy po ustawiniu parametrów, otwiera połączenie
    /// </summary>
    private static SqlCommand GetSqlCommand(ref string sql, ref SqlParameter[] sqlParams)
    {
        return GetSqlCommand(ref sql, ref sqlParams, new SqlConnection(ConnectionString));
    }
    private static SqlCommand GetSqlCommand(ref string sql, ref SqlParameter[] sqlParams, SqlConnection connection)
    {
        SqlCommand command;
        // With no transaction each command opens its own connection; inside one it reuses the
        // transaction's already open connection and leaves it open.
        if (transaction == null)
        {
            command = new SqlCommand(sql, connection);
            command.Connection.Open();
        }
        else
        {
            command = new SqlCommand(sql, transaction.Connection, transaction);
        }

		// domyślna wartość timeout
		command.CommandTimeout = CommandTimeout;

        if (sqlParams != null)
        {
            command.Parameters.AddRange(sqlParams);
        }

        return command;
    }

    /// <summary>
    /// Zakończ połączenie
    /// </summary>
    private static void CloseConnection(SqlConnection con)
    {
        // Only connections opened outside a transaction are disposed; the transaction connection
        // must stay open until commit or rollback.
        if (transaction == null && con.State == ConnectionState.Open)
        {
            con.Dispose();
        }
    }

    public static int SQLCommand(string sql)
    {
        return BazaDanych.SQLCommand(sql, (SqlParameter[])null);
    }

    /// <summary>
    /// Wykonuje polecenie, zwróci liczbę wierszy, których wykonanie dotyczy
    /// </summary>
    /// <returns>Ilość wierszy których wykonanie dotyczyło</returns>
    public static int SQLCommand(string sql, params SqlParameter[] sqlParams)
    {
        int result = 0;
        using (var command = GetSqlCommand(ref sql, ref sqlParams))
        {
            try
            {
                result = command.ExecuteNonQuery();
            }
            finally
            {
                CloseConnection(command.Connection);
            }
        }
        return result;
    }

    public static int SQLCommandWithProgress(SqlInfoMessageEventHandler connection_InfoMessage, string sql, params SqlParameter[] sqlParams)
    {
        SqlConnection c = new SqlConnection(ConnectionString);
        c.FireInfoMessageEventOnUserErrors = true;
        c.InfoMessage += connection_InfoMessage;
        // A user error routed here by the flag above closes the connection, so the running
        // command ends early; plain info messages (class 10 or lower) leave it running.
        c.InfoMessage += (sender, args) =>
        {
            foreach (SqlError error in args.Errors)
            {
                if (error.Class > 10)
                {
                    c.Close();
                    break;
                }
            }
        };

        int result = 0;
        using (var command = GetSqlCommand(ref sql, ref sqlParams, c))
        {
            try
            {
                result = command.ExecuteNonQuery();
            }
            finally
            {
                CloseConnection(command.Connection);
            }
        }

        // The caller's handler is detached only after a successful run; on exception it stays
        // attached to the discarded connection.
        c.InfoMessage -= connection_InfoMessage;
        c.FireInfoMessageEventOnUserErrors = false;
        return result;
    }

    /// <summary>
    /// Wykonuje polecenie, zwraca wartość w pierwszej kolumnie pierwszego wiersza.
    /// </summary>
    public static object SQLValue(string sql)
    {
        return BazaDanych.SQLValue(sql, (SqlParameter[])null);
    }

    /// <summary>
    /// Wykonuje polecenie, zwraca wartość w pierwszej kolumnie pierwszego wiersza.
    /// </summary>
    public static object SQLValue(string sql, params SqlParameter[] sqlParams)
    {
        object result = null;
        using (var command = GetSqlCommand(ref sql, ref sqlParams))
        {
            try
            {
                result = command.ExecuteScalar();
            }
            finally
            {
                CloseConnection(command.Connection);
            }
        }
        return result;
    }


    /// <summary>
    /// Zwraca pojedynczą tabelę - jak SQLDataSet().Tables[0]
    /// Jeżeli potrzeba więcej niż jednej, należy użyć SQLDataSet()
    /// </summary>
    public static DataTable SQLTable(string sql)
    {
        return SQLTable(sql, (SqlParameter[])null);
    }
    public static DataTable SQLTable(string sql, params SqlParameter[] sqlParams)
    {
        DataTable result = null;
        DataSet ds = SQLDataSet(sql, sqlParams);
        // Returns null rather than an empty table when the statement yields no result set.
        if (ds.Tables.Count > 0)
        {
            result = ds.Tables[0];
        }
        return result;
    }

    /// <summary>
    /// Wykonuje polecenie i zwraca zbiór tabel (DataSet).
    /// </summary>
    public static DataSet SQLDataSet(string sql)
    {
        return BazaDanych.SQLDataSet(sql, (SqlParameter[])null);
    }

    /// <summary>
    /// Wykonuje polecenie i zwraca zbiór tabel (DataSet).
    /// </summary>
    public static DataSet SQLDataSet(string sql, params SqlParameter[] sqlParams)
    {
        DataSet result = null;
        try
        {
            using (var command = GetSqlCommand(ref sql, ref sqlParams))
            {
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(command);

                result = new DataSet();
                try
                {
                    sqlDataAdapter.Fill(result);
                }
                finally
                {
                    CloseConnection(command.Connection);
                }
            }
        }
        catch
        {
            throw;
        }

        return result;
    }

    /// <summary>
    /// Executes SQL-script
    /// </summary>
    /// <param name="sql">SQL commands to execute, separated by 'GO' lines.</param>
    public static int ExecuteScript(string sql)
    {
        // Splits only on "GO" followed by the platform newline, case-sensitive; a "GO" at the very
        // end without newline, or in lower case, is sent to the server as text.
        foreach (string query in sql.Split(new[] { "GO" + Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries))
        {
            BazaDanych.SQLCommand(query);
        }
        // Always returns 0, whatever the statements affected.
        return 0;
    }

    public class Transakcja
    {
        public static bool JestAktywna
        {
            get { return BazaDanych.transaction != null && BazaDanych.transaction.Connection != null; }
        }

        static SqlConnection polaczenie;

        public static SqlTransaction Rozpocznij()
        {
            return Rozpocznij(IsolationLevel.ReadCommitted);
        }

        public static SqlTransaction Rozpocznij(IsolationLevel level)
        {
            // A nested start returns the open transaction, and its isolation level is kept even if
            // a different one was asked for.
            if (BazaDanych.transaction != null)
                return BazaDanych.transaction; // jeżeli nie zakończyłeś poprzedniej transakcji, rzucam starą - nie wyjątek dlatego, że jeżeli poprzednio nie zakończyłeś transakcji, ta nie mogła się da rozpocząć więc działanie tej metody jest bezpidmiotowe

            polaczenie = new SqlConnection(BazaDanych.ConnectionString);
            polaczenie.Open();
            BazaDanych.transaction = polaczenie.BeginTransaction(level);
            return BazaDanych.transaction;
        }

        /// <summary>
        /// Potwierdza wykonanie transakcji, a następnie zwalnia zasoby.
        /// </summary>
        public static void Potwierdz()
        {
            // Throws NullReferenceException when no transaction is active.
            try
            {
                BazaDanych.transaction.Commit();
            }
            finally
            {
                Zakoncz();
            }
        }

        /// <summary>
        /// Wymusza wycofanie transakcji
        /// </summary>
        public static void Wycofaj()
        {
            try
            {
                BazaDanych.transaction.Rollback();
            }
            finally
            {
                Zakoncz();
            }
        }

        // zwraca połączenie i transakcję do poola
        private static void Zakoncz()
        {
            if (polaczenie != null && polaczenie.State == ConnectionState.Open)
            {
                polaczenie.Close();
            }
            // Cleared after closing so that later commands go back to opening their own
            // connections.
            BazaDanych.transaction = null;
            polaczenie = null;
        }
    }
}
