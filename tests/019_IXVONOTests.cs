using System;
using System.Data;
using System.IO;
using IXVONO.Controls;
using IXVONO.Data;
using IXVONO.Exception;
using IXVONO.Tools;
using Xunit;
using SqlTools = IXVONO.Data.Tools;

namespace Tests
{
    public class Ixvono019ParameterListTests
    {
        [Fact]
        public void Filter_JoinsLiteralsAndAutofilters_LeavesOutAdvancedAndLocal()
        {
            ParameterList list = new ParameterList();
            list.Add(new ParameterSqlLiteral("L", "[CENA] < 100"));
            list.Add(new ParameterSqlAutofilter("N", "NAZWA", "%A%", "LIKE", string.Empty, true));
            list.Add(new ParameterSqlAutofilter("S", "STAN", 1, "=", "SPECJALNY", false));
            list.Add(new ParameterSqlLocal("LOC", "ID > 2"));
            list.Add("P", 5);

            Assert.Equal("CENA < 100 AND Upper(NAZWA) LIKE :N", list.Filter);
        }

        [Fact]
        public void Filter_WithoutSqlParameters_IsAlwaysTrue()
        {
            ParameterList list = new ParameterList();
            Assert.Equal("(1=1)", list.Filter);
            list.Add(new ParameterSqlLocal("LOC", "ID > 2"));
            list.Add(new ParameterPrivilege("EDYCJA", true));
            Assert.Equal("(1=1)", list.Filter);
            Assert.Equal(string.Empty, new ParameterList().LocalFilter);
        }

        [Theory]
        [InlineData("=")]
        [InlineData("<>")]
        [InlineData("<")]
        [InlineData("<=")]
        [InlineData(">")]
        [InlineData(">=")]
        [InlineData(" like ")]
        public void Filter_AutofilterComparison_PutsOperatorBetweenFieldAndParameter(string comparer)
        {
            ParameterList list = new ParameterList();
            list.Add(new ParameterSqlAutofilter("P", "t.CENA", 10, comparer));
            Assert.Equal("t.CENA " + comparer.Trim() + " :P", list.Filter);
        }

        [Fact]
        public void LocalFilter_JoinsOnlyLocalParameters()
        {
            ParameterList list = new ParameterList();
            list.Add(new ParameterSqlLocal("A", "ID > 2"));
            list.Add(new ParameterSqlLiteral("L", "CENA < 100"));
            list.Add(new ParameterSqlLocal("B", "[NAZWA] LIKE 'A%'"));
            Assert.Equal("ID > 2 AND NAZWA LIKE 'A%'", list.LocalFilter);
        }

        [Fact]
        public void Privileges_SplitByFlag_AndHasPrivilegeAcceptsBrackets()
        {
            ParameterList list = new ParameterList();
            list.Add(new ParameterPrivilege("edycja", true));
            list.Add(new ParameterPrivilege("USUWANIE", false));
            Assert.Equal("[EDYCJA] ", list.PositivePrivileges);
            Assert.Equal("[USUWANIE] ", list.NegativePrivileges);
            Assert.True(list.HasPrivilege("EDYCJA"));
            Assert.True(list.HasPrivilege("[EDYCJA]"));
            Assert.False(list.HasPrivilege("USUWANIE"));
        }

        [Fact]
        public void Lookup_FindsNameAsWrittenInSql()
        {
            ParameterList list = new ParameterList();
            list.Add("id", 7);
            Assert.True(list.Contains("id", typeof(ParameterSql)));
            Assert.Equal(7, list["Id"].Value);
        }

        [Fact]
        public void Update_ChangesValue_AndRefusesAnotherParameterType()
        {
            ParameterList list = new ParameterList();
            int changes = 0;
            list.ParameterListChanged += (s, e) => changes++;
            list.Update("X", 1);
            list.Update("X", 2);
            Assert.Single(list);
            Assert.Equal(2, list["X"].Value);
            Assert.Equal(2, changes);
            Assert.Throws<System.Exception>(() => list.Update(new ParameterControl("X", 3)));
        }

        [Fact]
        public void BeginUpdate_HoldsChangeEventsUntilEndUpdate()
        {
            ParameterList list = new ParameterList();
            int changes = 0;
            list.ParameterListChanged += (s, e) => changes++;
            list.BeginUpdate();
            list.Add("A", 1);
            list.Add("A", 2);
            list.EndUpdate();
            list.Add("B", 1);
            Assert.Equal(2, list.Count);
            Assert.Equal(1, changes);
        }
    }

    public class Ixvono019SqlToolsTests
    {
        [Fact]
        public void GetSqlParameters_SkipsCommentLinesAndRepeats()
        {
            string sql = "SELECT * FROM T\r\n-- WHERE X = @HIDDEN\r\nWHERE A = @A AND B = @B_2 OR A2 = @A\n AND @";
            Assert.Equal(new[] { "A", "B_2" }, SqlTools.GetSqlParameters(sql, "@"));
            Assert.Equal(new[] { "P" }, SqlTools.GetSqlParameters("WHERE X = :P"));
        }

        [Theory]
        [InlineData(" <>5", "<>", "5")]
        [InlineData("<=5", "<=", "5")]
        [InlineData(">= 5", ">=", " 5")]
        [InlineData("=5", "=", "5")]
        [InlineData("<5", "<", "5")]
        [InlineData(">5", ">", "5")]
        [InlineData(">=", ">=", "")]
        [InlineData("<", "<", "")]
        [InlineData(" abc ", "", "abc")]
        public void Autofilter_SplitsComparerFromValue(string autofilter, string comparer, string value)
        {
            Assert.Equal(comparer, SqlTools.GetAutofilterComparer(autofilter));
            Assert.Equal(value, SqlTools.GetAutofilterValue(autofilter));
        }

        [Fact]
        public void GetSelectCommandWithAutoFilter_PlacesMarkersByClause()
        {
            Assert.Equal("SELECT * FROM T\nwhere /*FILTR*/ /*FILTR*/ AND A = 1 ORDER BY A",
                SqlTools.GetSelectCommandWithAutoFilter("SELECT * FROM T\nwhere A = 1 ORDER BY A"));
            Assert.Equal("SELECT * FROM T WHERE /*FILTR*/ /*FILTR*/ ORDER BY A",
                SqlTools.GetSelectCommandWithAutoFilter("SELECT * FROM T ORDER BY A"));
            Assert.Equal("SELECT * FROM T WHERE /*FILTR*/ /*FILTR*/", SqlTools.GetSelectCommandWithAutoFilter("SELECT * FROM T"));
            Assert.Equal("SELECT * FROM T WHERE /*FILTR*/ X /*FILTR*/", SqlTools.GetSelectCommandWithAutoFilter("SELECT * FROM T WHERE /*FILTR*/ X /*FILTR*/"));
        }

        [Fact]
        public void GetSelectCommandExpression_FindsColumnQualifiedOrAliased()
        {
            string sql = "SELECT ID, t.NAZWA, t.A + ', ' + t.B AS OPIS,\r\n t.CENA * 2 PODWOJNA FROM T t";
            Assert.Equal("ID", SqlTools.GetSelectCommandExpression(sql, "ID"));
            Assert.Equal("t.NAZWA", SqlTools.GetSelectCommandExpression(sql, "NAZWA"));
            Assert.Equal("t.A + ', ' + t.B", SqlTools.GetSelectCommandExpression(sql, "OPIS"));
            Assert.Equal("t.CENA * 2", SqlTools.GetSelectCommandExpression(sql, "PODWOJNA"));
            Assert.Equal("BRAK", SqlTools.GetSelectCommandExpression(sql, "BRAK"));
            Assert.Equal(string.Empty, SqlTools.GetSelectCommandExpression("SELECT A", "A"));
        }

        [Fact]
        public void AutoFilterAndExpression_LookPastSubqueriesAndFunctionArguments()
        {
            Assert.Equal("SELECT * FROM T WHERE /*FILTR*/ /*FILTR*/ AND A IN (SELECT B FROM U WHERE C = 1)",
                SqlTools.GetSelectCommandWithAutoFilter("SELECT * FROM T WHERE A IN (SELECT B FROM U WHERE C = 1)"));
            Assert.Equal("COALESCE(t.A, t.B, '')", SqlTools.GetSelectCommandExpression("SELECT ID, COALESCE(t.A, t.B, '') OPIS FROM T t", "OPIS"));
        }

        [Fact]
        public void AdvancedFilters_AreCommentedAndUncommentedByName()
        {
            string sql = "SELECT * FROM T WHERE 1=1\n\t/**STAN**/ AND STAN = 1\n/**TYP**/ AND TYP = 2\n\n";
            string commented = SqlTools.CommentAdvancedFilters(sql);
            Assert.Equal("SELECT * FROM T WHERE 1=1\n\t-- /**STAN**/ AND STAN = 1\n-- /**TYP**/ AND TYP = 2\n", commented);
            Assert.Equal("SELECT * FROM T WHERE 1=1\n\t/**STAN**/ AND STAN = 1\n-- /**TYP**/ AND TYP = 2\n", SqlTools.UncommentSpecialFilter(commented, "STAN"));
        }

        [Fact]
        public void CompleteParameterCollection_UpdatesOrCopiesAll()
        {
            ParameterList source = new ParameterList();
            source.Add("A", 1);
            source.Add("B", 2);
            ParameterList destination = new ParameterList();
            destination.Add(new ParameterControl("A", 0));

            SqlTools.CompleteParameterCollection(source, destination, SqlTools.CompletionType.UpdateDestinationOnly, true);
            Assert.Single(destination);
            Assert.Equal(1, destination["A"].Value);
            Assert.IsType<ParameterControl>(destination["A"]);

            SqlTools.CompleteParameterCollection(source, destination, SqlTools.CompletionType.CopyAll, false);
            Assert.Equal(2, destination["B"].Value);
            Assert.NotSame(source["B"], destination["B"]);

            destination.Add("C", 3);
            Assert.Throws<ICException>(() => SqlTools.CompleteParameterCollection(source, destination, SqlTools.CompletionType.CopyAll, true));
        }

        [Fact]
        public void DataRow2ParameterCollection_TakesNamedColumns()
        {
            DataTable table = new DataTable();
            table.Columns.Add("id", typeof(int));
            table.Columns.Add("nazwa");
            DataRow row = table.Rows.Add(5, "Filtr");

            ParameterList list = SqlTools.DataRow2ParameterCollection(row, new[] { "id" });
            Assert.Equal("ID", list[0].ParameterName);
            Assert.Equal(5, list[0].Value);
            Assert.Throws<ICException>(() => SqlTools.DataRow2ParameterCollection(row, new[] { "cena" }));
            Assert.Throws<ICException>(() => SqlTools.DataRow2ParameterCollection(row, new string[0]));
        }

        [Fact]
        public void ConnectionString_BuiltAndReadBack()
        {
            string connection = SqlTools.BuildConnectionString("serwer", "scott", "tiger");
            Assert.Equal("serwer", SqlTools.OracleConnectionDatasource(connection));
            Assert.Equal("scott", SqlTools.OracleConnectionUser(connection));
            Assert.Equal("tiger", SqlTools.OracleConnectionPassword(connection));
        }

        [Fact]
        public void SqlStringWarehouse_SwitchesAdapterSql()
        {
            ICTableAdapterUniversal adapter = new ICTableAdapterUniversal();
            ICSqlStringWarehouse warehouse = new ICSqlStringWarehouse { SqlString1 = "SELECT 1", SqlString3 = "SELECT 3", TableAdapter = adapter };
            Assert.Equal("SELECT 1", adapter.SelectCommandText);
            warehouse.CurrentSqlStringIndex = 3;
            Assert.Equal("SELECT 3", adapter.SelectCommandText);
            warehouse.CurrentSqlStringIndex = 5;
            Assert.Equal(string.Empty, adapter.SelectCommandText);
        }

        [Fact]
        public void SetOrderBy_KeepsATableWhoseNameHoldsOrder()
        {
            ICTableAdapterUniversal adapter = new ICTableAdapterUniversal { SelectCommandText = "SELECT ID FROM ORDERS" };
            adapter.SetOrderBy("ID", ICTableAdapterUniversal.Order.Asc);
            Assert.Equal("SELECT ID FROM ORDERS\r\nORDER BY ID ASC", adapter.SelectCommandText);
        }
    }

    public class Ixvono019ToolsTests
    {
        [Fact]
        public void SettingsManager_WritesValueAndReadsItBackTyped()
        {
            string file = Path.Combine(Path.GetTempPath(), "ixvono019-" + Guid.NewGuid().ToString("N") + ".xml");
            SettingsManager writer = new SettingsManager(file);
            writer.SetValue("Data", new DateTime(2024, 3, 1));
            writer.SetValue("Ile", 3);
            writer.SetValue("Ile", 4);

            SettingsManager reader = new SettingsManager(file);
            Assert.Equal(4, reader.GetValue("Ile"));
            Assert.Equal(new DateTime(2024, 3, 1), reader.GetValue("Data"));
            Assert.Equal("brak", reader.GetValue("Inny", "brak"));
        }

        [Theory]
        [InlineData("klucz", true)]
        [InlineData("klucz do szyfrowania tekstu", false)]
        public void Encoding_DecryptsWhatItEncrypted(string key, bool useHashing)
        {
            string secret = IXVONO.Tools.Encoding.Encrypt("Zażółć gęślą jaźń", key, useHashing);
            Assert.NotEqual("Zażółć gęślą jaźń", secret);
            Assert.Equal("Zażółć gęślą jaźń", IXVONO.Tools.Encoding.Decrypt(secret, key, useHashing));
            Assert.Equal("123456789012345678901234", IXVONO.Tools.Encoding.Key24("123456789012345678901234567", '*'));
        }
    }
}

namespace Tests
{
    [Xunit.Collection("IXVONO windows")]
    public class Ixvono019DatabaseTests : Xunit.IClassFixture<SqlServerFixture>
    {
        private readonly ICConnection _connection;

        public Ixvono019DatabaseTests(SqlServerFixture server)
        {
            _connection = new ICConnection(server.ConnectionString) { AutokillConnection = false };
            new ICCommand(_connection, "DELETE FROM IXVONO_TOWAR").ExecuteNonQuery();
            string[] names = { "Alternator", "Akumulator", "Filtr", "Amortyzator", "Opona", "Pasek", "Halogen" };
            for (int i = 0; i < names.Length; i++)
            {
                ICCommand insert = new ICCommand(_connection, "INSERT INTO IXVONO_TOWAR (ID, NAZWA, CENA, DATA) VALUES (@ID, @NAZWA, @CENA, @DATA)");
                insert.Parameters.Add("ID", i + 1);
                insert.Parameters.Add("NAZWA", names[i]);
                insert.Parameters.Add("CENA", 10m * (i + 1));
                insert.Parameters.Add("DATA", new DateTime(2024, i + 1, 10));
                insert.ExecuteNonQuery();
            }
        }

        [Fact]
        public void Connection_ClosesItselfAfterIdleTime()
        {
            ICConnection connection = new ICConnection(_connection.ConnectionString) { AutokillConnectionTime = 1 };
            connection.Open();
            connection.Close();
            Assert.True(connection.IsOpen);
            DateTime until = DateTime.Now.AddSeconds(3);
            while (connection.IsOpen && DateTime.Now < until)
            {
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.False(connection.IsOpen);

            _connection.Open();
            _connection.Close();
            Assert.False(_connection.IsOpen);
        }

        [Fact]
        public void Command_ReturnsOutputParameterAndScalars()
        {
            ICCommand command = new ICCommand(_connection, "SELECT @ile = COUNT(*) FROM IXVONO_TOWAR WHERE CENA >= @min");
            command.Parameters.Add("MIN", 40m);
            command.Parameters.Add(new ParameterSql("ILE", 0, ParameterDirection.Output));
            command.ExecuteNonQuery();

            Assert.Equal(4, command.Parameters["ILE"].Value);
            Assert.Equal("Opona", new ICCommand(_connection, "SELECT NAZWA FROM IXVONO_TOWAR WHERE ID = 5").ExecuteScalarString());
            Assert.Equal(7, new ICCommand(_connection, "SELECT COUNT(*) FROM IXVONO_TOWAR").ExecuteScalarInt32());
        }

        private static ICBindingSource BindingSource(ICConnection connection, out ICTableAdapterUniversal adapter)
        {
            DataSet dataSet = new DataSet();
            DataTable table = dataSet.Tables.Add("T");
            table.Columns.Add("ID", typeof(int));
            table.Columns.Add("NAZWA", typeof(string));
            table.Columns.Add("CENA", typeof(decimal));
            ICBindingSource bindingSource = new ICBindingSource { DataSource = dataSet, DataMember = "T" };
            adapter = new ICTableAdapterUniversal(connection) { AllowPartialFilling = true, MaxRows = 2, Buffer = 1, HideDbExceptions = false };
            adapter.BindingSource = bindingSource;
            adapter.SelectCommandText = SqlTools.GetSelectCommandWithAutoFilter("SELECT ID, NAZWA, CENA FROM IXVONO_TOWAR WHERE CENA >= @min ORDER BY ID");
            return bindingSource;
        }

        [Fact]
        public void BindingSource_FillsPartsWithParametersFiltersAndOrder()
        {
            ICTableAdapterUniversal adapter;
            ICBindingSource bindingSource = BindingSource(_connection, out adapter);
            int parts = 0;
            bindingSource.PartFilled += (s, e) => parts++;
            bindingSource.Parameters.Add("MIN", 10m);
            bindingSource.Parameters.Add(new ParameterSqlAutofilter("NAZWA_F", "NAZWA", "A%", "LIKE"));
            bindingSource.Parameters.Add(new ParameterSqlLocal("LOKALNY", "CENA < 40"));
            bindingSource.Parameters.Add("ORDER_BY", "ORDER BY CENA DESC");

            Assert.Equal(2, bindingSource.Fill());
            Assert.Equal(1, bindingSource.Count);
            Assert.Equal("Akumulator", bindingSource.CurrentDataRow["NAZWA"]);
            bindingSource.MoveEnd();
            Assert.Equal(3, adapter.RowCount);
            Assert.Equal(2, bindingSource.Count);
            Assert.Equal(2, parts);
            Assert.Contains("ORDER BY CENA DESC", adapter.SelectCommandText);
            Assert.Contains("NAZWA LIKE @NAZWA_F", adapter.SelectCommandText);
        }

        [Fact]
        public void BindingSource_ParameterMissingFromList_IsRefused()
        {
            ICTableAdapterUniversal adapter;
            ICBindingSource bindingSource = BindingSource(_connection, out adapter);
            ICException error = Assert.Throws<ICException>(() => bindingSource.Fill());
            Assert.Contains("min", error.Message);

            adapter.HideDbExceptions = true;
            Assert.Equal(-1, bindingSource.Fill());
        }
    }
}
