using System.Data;
using System.Data.SqlClient;
using System.Reflection;

internal class BazaDanych
{
	/// <summary>
	/// The connection settings are static, so each constructor call replaces them for every caller;
	/// ConnectionString is null until some constructor has run.
	/// </summary>
	static SqlConnectionStringBuilder connectionBuilder = null;
	static SqlTransaction transaction = null;
	/// <summary>
	/// Timeout in seconds applied to every command created by GetSqlCommand; zero means no limit.
	/// </summary>
	static int commandTimeout = 5;
	public static int CommandTimeout
	{
		get { return commandTimeout; }
		set { commandTimeout = value; }
	}

	/// <summary>
	/// Ciąg połączenia do bazy VFPlus.
	/// </summary>
	public static string ConnectionString
	{
		get
		{
			return connectionBuilder?.ConnectionString;
		}
	}

	/// <summary>
	/// Ustawia połączenie do bazy za pomocą ciągu znaków (connectionString).
	/// </summary>
	/// <param name="connectionString">Ciąg połączenia.</param>
	public BazaDanych(string connectionString)
	{
		connectionBuilder = new SqlConnectionStringBuilder(connectionString);
	}

	/// <summary>
	/// Ustawia połączenie do bazy podząc parametry.
	/// </summary>
	/// <param name="host">Adres serwera.</param>
	/// <param name="database">Nazwa bazy danych.</param>
	public BazaDanych(string host, string database)
	{
		connectionBuilder = new SqlConnectionStringBuilder()
		{
			ApplicationName = Assembly.GetExecutingAssembly().GetName().Name,
			InitialCatalog = database,
			DataSource = host,
			IntegratedSecurity = true
		};
	}

	/// <summary>
	/// Ustawia połączenie do bazy VFPlus w trybie uwierzytelniania SQL.
	/// </summary>
	/// <param name="host">Adres serwera.</param>
	/// <param name="database">Nazwa bazy danych.</param>
	public BazaDanych(string host, string database, string user, string password)
		: this(host, database)
	{
		// Reuses the Windows-login setup and then switches to SQL authentication with the given
		// login.
		connectionBuilder.IntegratedSecurity = false;
		connectionBuilder.UserID = user;
		connectionBuilder.Password = password;
	}

	#region Metody pomocnicze
	/// <summary>
	/// Ustawia SqlCommand.
	/// </summary>
	/// <param name="sql">Zapytanie sql.</param>
	/// <param name="sqlParams">SqlParameters.</param>
	/// <returns>SqlCommand</returns>
	public static SqlCommand GetSqlCommand(string sql, params SqlParameter[] sqlParams)
	{
		SqlCommand sqlCommand;
		if (transaction == null)
		{
			// Without a shared transaction every command opens its own connection here; the caller
			// closes it even when the command throws, but the connection is never disposed.
			sqlCommand = new SqlCommand(sql, new SqlConnection(ConnectionString));
			sqlCommand.Connection.Open();
		}
		else
			sqlCommand = new SqlCommand(sql, transaction.Connection, transaction);

		// The timeout is read when the command is built, so changing CommandTimeout later does not
		// affect commands already created.
		sqlCommand.CommandTimeout = CommandTimeout;
		// Passing null explicitly, as the one-argument overloads do, adds no parameters.
		if (sqlParams != null)
			sqlCommand.Parameters.AddRange(sqlParams);
		return sqlCommand;
	}

	/// <summary>
	/// Domyślnie połączenie nie jest rozłączone. Rozłączane jest wtedy kiedy nie nie jest używana transakacja.
	/// Wykonuje metodę zamknęcia połączenia z bazą o ile nie jest zaczeta transakcja.
	/// </summary>
	/// <param name="con">Połączenie do zamknięcia.</param>
	private static void CloseConnection(SqlConnection con)
	{
		// While a transaction is active the connection belongs to it, so it stays open until
		// Potwierdz or Wycofaj ends it.
		if (transaction == null && con.State == ConnectionState.Open)
			con.Close();
	}

	#endregion

	#region Metody komunikacji SQL

	/// <summary>
	/// Wysyła polecenie do SqlCommand i zwraca liczbę zmienionych wierszy.
	/// </summary>
	/// <param name="sql">Polecenie SQL.</param>
	/// <returns>Liczba wierszy, których dotyczyło polecenie.</returns>
	public static int SQLCommand(string sql)
	{
		return SQLCommand(sql, null);
	}

	/// <summary>
	/// Wysyła polecenie do SqlCommand i zwraca liczbę zmienionych wierszy.
	/// </summary>
	/// <param name="sql">Polecenie SQL.</param>
	/// <returns>Liczba wierszy, których dotyczyło polecenie.</returns>
	public static int SQLCommand(string sql, params SqlParameter[] sqlParams)
	{
		int result = 0;
		using (SqlCommand sqlCommand = GetSqlCommand(sql, sqlParams))
		{
			try
			{
				result = sqlCommand.ExecuteNonQuery();
			}
			finally
			{
				CloseConnection(sqlCommand.Connection);
			}
		}
		return result;
	}

	/// <summary>
	/// Zwraca wartość skalarna z bazy danych.
	/// </summary>
	/// <param name="sql">Zapytanie zwracające wartość skalarną.</param>
	/// <returns>Wartość z bazy danych</returns>
	public static object SQLValue(string sql)
	{
		return SQLValue(sql, null);
	}

	/// <summary>
	/// Zwraca wartość skalarna z bazy danych.
	/// </summary>
	/// <param name="sql">Zapytanie zwracające wartość skalarną.</param>
	/// <returns>Wartość z bazy danych</returns>
	public static object SQLValue(string sql, params SqlParameter[] sqlParams)
	{
		object result = null;
		using (SqlCommand sqlCommand = GetSqlCommand(sql, sqlParams))
		{
			try
			{
				result = sqlCommand.ExecuteScalar();
			}
			finally
			{
				CloseConnection(sqlCommand.Connection);
			}
		}
		return result;
	}
	#endregion

	#region pobieranie gotowych obiektów
	/// <summary>
	/// Pobiera tabelę danych z bazy VFPlus.
	/// </summary>
	/// <param name="sql">Zapytanie SQL.</param>
	/// <returns>DataTable.</returns>
	public static System.Data.DataTable SQLTable(string sql)
	{
		return SQLTable(sql, null);
	}

	/// <summary>
	/// Pobiera tabelę danych z bazy VFPlus.
	/// </summary>
	/// <param name="sql">Zapytanie SQL.</param>
	/// <returns>DataTable.</returns>
	public static System.Data.DataTable SQLTable(string sql, params SqlParameter[] sqlParams)
	{
		System.Data.DataTable result = null;
		System.Data.DataSet ds = SQLDataSet(sql, sqlParams);
		// A query that returns no result set, such as a plain UPDATE, gives a DataSet with no
		// tables, and this method then returns null.
		if (ds.Tables.Count > 0)
			result = ds.Tables[0];
		return result;
	}

	/// <summary>
	/// Pobiera zestaw danych z bazy VFPlus.
	/// </summary>
	/// <param name="sql">Zapytanie SQL.</param>
	/// <returns>DataSet.</returns>
	public static System.Data.DataSet SQLDataSet(string sql)
	{
		return SQLDataSet(sql, null);
	}

	/// <summary>
	/// Pobiera zestaw danych z bazy VFPlus.
	/// </summary>
	/// <param name="sql">Zapytanie SQL.</param>
	/// <returns>DataSet.</returns>
	public static System.Data.DataSet SQLDataSet(string sql, params SqlParameter[] sqlParams)
	{
		System.Data.DataSet result = null;
		using (SqlCommand sqlCommand = GetSqlCommand(sql, sqlParams))
		{
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
			result = new System.Data.DataSet();
			// Fill sees the connection is already open and leaves it open, so CloseConnection
			// below still decides whether it is closed.
			try
			{
				sqlDataAdapter.Fill(result);
			}
			finally
			{
				CloseConnection(sqlCommand.Connection);
			}
		}
		return result;
	}

	#endregion

	public class Transakcja
	{
		/// <summary>
		/// The connection that carries the shared transaction; commands join it through
		/// transaction.Connection.
		/// </summary>
		static SqlConnection polaczenie;

		/// <summary>
		/// Czy w bieżąciej chwili jest aktywna transakacja.
		/// </summary>
		public static bool JestAktywna
		{
			get
			{
				// A committed or rolled-back SqlTransaction reports a null Connection, so this
				// also reads false for a finished transaction that has not been cleared yet.
				return transaction != null && transaction.Connection != null;
			}
		}

		/// <summary>
		/// Rozpoczyna nową transakcję na połączeniu z domyślnym poziomem izolacji.
		/// </summary>
		/// <returns>Transakcja.</returns>
		public static SqlTransaction Rozpocznij()
		{
			// ReadCommitted is the SQL Server default level.
			return Rozpocznij(IsolationLevel.ReadCommitted);
		}

		/// <summary>
		/// Rozpoczyna nową transakcję na połączeniu z podanym poziomem izolacji.
		/// </summary>
		/// <returns>Transakcja.</returns>
		public static SqlTransaction Rozpocznij(IsolationLevel level)
		{
			// Nested calls reuse the running transaction and ignore the requested isolation level;
			// the first commit or rollback ends it for every caller.
			if (transaction != null)
			{
				// jeśli jest już aktywna transakcja to ją kontynuujemy
				return transaction;
			}
			else
			{
				polaczenie = new SqlConnection(ConnectionString);
				polaczenie.Open();
				transaction = polaczenie.BeginTransaction(level);
				return transaction;
			}
		}

		/// <summary>
		/// Zatwier transakcję i zamyka połączenie z DB.
		/// </summary>
		public static void Potwierdz()
		{
			// Throws NullReferenceException when no transaction was started; if Commit throws,
			// Zakoncz still clears the transaction.
			try
			{
				transaction.Commit();
			}
			finally
			{
				Zakoncz();
			}
		}

		/// <summary>
		/// Wycofuje transakcję i zamyka połączenie z DB.
		/// </summary>
		public static void Wycofaj()
		{
			try
			{
				transaction.Rollback();
			}
			finally
			{
				Zakoncz();
			}
		}

		private static void Zakoncz()
		{
			if (polaczenie != null && polaczenie.State == ConnectionState.Open)
				polaczenie.Close();
			// Clearing the field sends later commands back to opening their own connections.
			transaction = null;
			polaczenie = null;
		}
	}
}
