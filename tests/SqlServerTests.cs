// Protocol paths of the SQL Server stand-in that the DAL's tests do not take: SqlTransaction
// commit/rollback, a prepared parameterised command run twice, and an error in a batch.
using System;
using System.Data;
using System.Data.SqlClient;
using Xunit;

public class SqlServerStandInTests : IClassFixture<SqlServerFixture> {
	readonly SqlServerFixture server;
	public SqlServerStandInTests(SqlServerFixture server) { this.server = server; }

	SqlConnection Open() {
		var c = new SqlConnection(server.ConnectionString);
		c.Open();
		return c;
	}

	static object Scalar(SqlConnection c, string sql, SqlTransaction t = null) => new SqlCommand(sql, c, t).ExecuteScalar();

	[Fact]
	public void SqlServerRollbackUndoesAndCommitKeeps() {
		using (var c = Open()) {
			Scalar(c, "create table TRX (TRX int identity(1,1) primary key, NAZWA nvarchar(20) not null)");
			var t = c.BeginTransaction();
			Scalar(c, "insert into TRX (NAZWA) values ('rolled back')", t);
			Assert.Equal(1, (int)Scalar(c, "select count(*) from TRX", t));
			t.Rollback();
			Assert.Equal(0, (int)Scalar(c, "select count(*) from TRX"));

			t = c.BeginTransaction();
			Scalar(c, "insert into TRX (NAZWA) values ('kept')", t);
			t.Commit();
			using (var other = Open())
				Assert.Equal("kept", Scalar(other, "select NAZWA from TRX"));
		}
	}

	[Fact]
	public void SqlServerPreparedCommandRunsAgainWithNewValuesAndTypedColumns() {
		using (var c = Open()) {
			Scalar(c, "create table PRP (PRP numeric(10,0) identity(1,1) primary key, CENA numeric(9,2) not null, DATA datetime null, " +
				"AKTYWNY bit not null, GUID uniqueidentifier null, RECVERSION rowversion)");
			var insert = new SqlCommand("insert into PRP (CENA, DATA, AKTYWNY, GUID) values (@cena, @data, @akt, @guid)", c);
			insert.Parameters.Add("@cena", SqlDbType.Decimal).Precision = 9;
			insert.Parameters["@cena"].Scale = 2;
			insert.Parameters.Add("@data", SqlDbType.DateTime);
			insert.Parameters.Add("@akt", SqlDbType.Bit);
			insert.Parameters.Add("@guid", SqlDbType.UniqueIdentifier);
			insert.Prepare();
			var guid = Guid.NewGuid();
			var when = new DateTime(2020, 2, 29, 13, 45, 10);
			foreach (var cena in new[] { 12.50m, 7.05m }) {
				insert.Parameters["@cena"].Value = cena;
				insert.Parameters["@data"].Value = when;
				insert.Parameters["@akt"].Value = cena > 10;
				insert.Parameters["@guid"].Value = guid;
				Assert.Equal(1, insert.ExecuteNonQuery());
			}
			using (var r = new SqlCommand("select PRP, CENA, DATA, AKTYWNY, GUID, RECVERSION from PRP order by PRP", c).ExecuteReader()) {
				Assert.True(r.Read());
				Assert.Equal(1m, r.GetDecimal(0));
				Assert.Equal(12.50m, r.GetDecimal(1));
				Assert.Equal(when, r.GetDateTime(2));
				Assert.True(r.GetBoolean(3));
				Assert.Equal(guid, r.GetGuid(4));
				var first = (byte[])r[5];
				Assert.True(r.Read());
				Assert.Equal(7.05m, r.GetDecimal(1));
				Assert.False(r.GetBoolean(3));
				Assert.Equal(8, first.Length);
				Assert.NotEqual(first, (byte[])r[5]);
			}
		}
	}

	[Fact]
	public void SqlServerErrorStopsTheBatchAndTheConnectionGoesOn() {
		using (var c = Open()) {
			var e = Assert.Throws<SqlException>(() => Scalar(c, "create table ERR (ERR int not null) insert into ERR values (null) insert into ERR values (1)"));
			Assert.Equal(515, e.Number);
			Assert.Equal(0, (int)Scalar(c, "select count(*) from ERR"));
			Assert.Equal(208, Assert.Throws<SqlException>(() => Scalar(c, "select * from MISSING")).Number);
		}
	}
}
