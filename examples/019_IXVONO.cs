using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using IXVONO.Controls;
using IXVONO.Data;
using IXVONO.Tools;

namespace Examples
{
    // 019_IXVONO: the data and tools library. Without a connection string only the jobs that need no
    // database run; with one (the SQL Server stand-in, stubs/SqlServer) the connection, command and
    // binding-source jobs run against table IXVONO_TOWAR of db/schema.sql.
    //   mono examples/bin/Debug/Examples.exe ixvono ["Data Source=127.0.0.1,<port>;User Id=sa;Password=x"]
    [Example("ixvono")]
    internal static class IxvonoExample
    {
        public static int Run(string[] args)
        {
            // Parameter lists: SQL WHERE text, the local (BindingSource) filter and privilege flags.
            ParameterList parameters = new ParameterList();
            parameters.Add(new ParameterSqlLiteral("CENY", "CENA < 100"));
            parameters.Add(new ParameterSqlAutofilter("NAZWA_F", "NAZWA", "%A%", "LIKE", string.Empty, true));
            parameters.Add(new ParameterSqlLocal("LOKALNY", "ID > 2"));
            parameters.Add(new ParameterPrivilege("EDYCJA", true));
            parameters.Add(new ParameterPrivilege("USUWANIE", false));
            Console.WriteLine("Filter: " + parameters.Filter);
            Console.WriteLine("LocalFilter: " + parameters.LocalFilter);
            Console.WriteLine("Privileges: +" + parameters.PositivePrivileges + " -" + parameters.NegativePrivileges
                + " HasPrivilege(EDYCJA)=" + parameters.HasPrivilege("EDYCJA"));

            // SQL text helpers.
            string sql = "SELECT t.ID, t.NAZWA, t.CENA * 2 AS PODWOJNA FROM IXVONO_TOWAR t ORDER BY t.ID";
            Console.WriteLine("WithAutoFilter: " + IXVONO.Data.Tools.GetSelectCommandWithAutoFilter(sql));
            Console.WriteLine("Expression(PODWOJNA): " + IXVONO.Data.Tools.GetSelectCommandExpression(sql, "PODWOJNA"));
            Console.WriteLine("Comparer/value of '>=10': " + IXVONO.Data.Tools.GetAutofilterComparer(">=10") + " " + IXVONO.Data.Tools.GetAutofilterValue(">=10"));

            // Several SQL texts in one adapter.
            ICTableAdapterUniversal switched = new ICTableAdapterUniversal();
            ICSqlStringWarehouse warehouse = new ICSqlStringWarehouse { SqlString1 = "SELECT ID FROM IXVONO_TOWAR", SqlString2 = "SELECT NAZWA FROM IXVONO_TOWAR" };
            warehouse.TableAdapter = switched;
            warehouse.CurrentSqlStringIndex = 2;
            Console.WriteLine("SqlString 2: " + switched.SelectCommandText);

            // Settings file: written by one manager, read back by another.
            string settingsFile = Path.Combine(Path.GetTempPath(), "ixvono-example-settings.xml");
            new SettingsManager(settingsFile).SetValue("Okno.Szerokosc", 1024);
            object width = new SettingsManager(settingsFile).GetValue("Okno.Szerokosc");
            Console.WriteLine("Settings: Okno.Szerokosc = " + width + " (" + width.GetType().Name + ")");

            // 3DES text encryption.
            string secret = IXVONO.Tools.Encoding.Encrypt("Zażółć gęślą jaźń", "klucz", true);
            Console.WriteLine("Encrypt: " + secret + " -> Decrypt: " + IXVONO.Tools.Encoding.Decrypt(secret, "klucz", true));

            string connectionString = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("IXVONO_CONNECTION");
            if (string.IsNullOrEmpty(connectionString))
            {
                Console.WriteLine("No connection string given: the database jobs are skipped.");
                return 0;
            }
            return RunDatabase(connectionString);
        }

        private static int RunDatabase(string connectionString)
        {
            // Connection with auto-close after idle time (the timer ticks in the message loop).
            ICConnection connection = new ICConnection(connectionString) { AutokillConnectionTime = 1 };
            connection.Open();
            Console.WriteLine("Open: IsOpen=" + connection.IsOpen);
            connection.Close();
            Console.WriteLine("Close with auto-close on: IsOpen=" + connection.IsOpen);
            DateTime until = DateTime.Now.AddSeconds(2);
            while (DateTime.Now < until && connection.IsOpen) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
            Console.WriteLine("After idle time: IsOpen=" + connection.IsOpen);

            // Commands: rows affected, an output parameter, scalars.
            new ICCommand(connection, "DELETE FROM IXVONO_TOWAR").ExecuteNonQuery();
            string[] names = { "Alternator", "Akumulator", "Bezpiecznik", "Cewka", "Amortyzator", "Dywanik", "Filtr", "Halogen", "Klakson", "Lusterko", "Opona", "Pasek" };
            int inserted = 0;
            for (int i = 0; i < names.Length; i++)
            {
                ICCommand insert = new ICCommand(connection, "INSERT INTO IXVONO_TOWAR (ID, NAZWA, CENA, DATA) VALUES (@ID, @NAZWA, @CENA, @DATA)");
                insert.Parameters.Add("ID", i + 1);
                insert.Parameters.Add("NAZWA", names[i]);
                insert.Parameters.Add("CENA", 15.5m * (i + 1));
                insert.Parameters.Add("DATA", new DateTime(2023, 1, 15).AddMonths(2 * i));
                inserted += insert.ExecuteNonQuery();
            }
            Console.WriteLine("Inserted rows: " + inserted);

            ICCommand count = new ICCommand(connection, "SELECT @ILE = COUNT(*) FROM IXVONO_TOWAR WHERE CENA >= @MIN");
            count.Parameters.Add("MIN", 50m);
            count.Parameters.Add(new ParameterSql("ILE", 0, ParameterDirection.Output));
            count.ExecuteNonQuery();
            Console.WriteLine("Output parameter ILE (CENA >= 50): " + count.Parameters["ILE"].Value);
            Console.WriteLine("Scalar MAX(CENA): " + new ICCommand(connection, "SELECT MAX(CENA) FROM IXVONO_TOWAR").ExecuteScalarString()
                + ", COUNT(*): " + new ICCommand(connection, "SELECT COUNT(*) FROM IXVONO_TOWAR").ExecuteScalarInt32());

            // Binding source filled part by part through its table adapter, with a parameter, an
            // autofilter (SQL WHERE) and a local filter (BindingSource.Filter).
            DataSet dataSet = new DataSet();
            DataTable towary = dataSet.Tables.Add("TOWARY");
            towary.Columns.Add("ID", typeof(int));
            towary.Columns.Add("NAZWA", typeof(string));
            towary.Columns.Add("CENA", typeof(decimal));
            towary.Columns.Add("DATA", typeof(DateTime));
            ICBindingSource bindingSource = new ICBindingSource { DataSource = dataSet, DataMember = "TOWARY" };
            ICTableAdapterUniversal adapter = new ICTableAdapterUniversal(connection) { AllowPartialFilling = true, MaxRows = 3, Buffer = 1 };
            adapter.BindingSource = bindingSource;
            adapter.SelectCommandText = IXVONO.Data.Tools.GetSelectCommandWithAutoFilter("SELECT ID, NAZWA, CENA, DATA FROM IXVONO_TOWAR WHERE CENA >= @MIN ORDER BY ID");
            bindingSource.PartFilled += (s, e) => Console.WriteLine("  PartFilled: " + adapter.LastFillResult + " row(s), " + adapter.RowCount + " loaded");
            bindingSource.Parameters.Add("MIN", 20m);
            bindingSource.Parameters.Add(new ParameterSqlAutofilter("NAZWA_F", "NAZWA", "%A%", "LIKE", string.Empty, true));
            bindingSource.Parameters.Add(new ParameterSqlLocal("LOKALNY", "CENA < 150"));
            bindingSource.Fill();
            Console.WriteLine("SQL run: " + adapter.SelectCommandText.Replace("\r\n", " ").Trim());
            PrintRows("First part", bindingSource);
            bindingSource.MoveEnd();
            PrintRows("After MoveEnd (next part)", bindingSource);
            connection.CloseImmediately();
            return 0;
        }

        private static void PrintRows(string title, ICBindingSource bindingSource)
        {
            Console.WriteLine(title + ": " + bindingSource.Count + " row(s) shown (local filter '" + bindingSource.Parameters.LocalFilter + "')");
            foreach (DataRowView row in bindingSource)
                Console.WriteLine(string.Format("  {0,3} {1,-12} {2,8} {3:yyyy-MM-dd}", row["ID"], row["NAZWA"], row["CENA"], row["DATA"]));
        }
    }
}
