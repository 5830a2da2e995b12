using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DAL;
using DAL.Logic;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 011_DAL's jobs through its record classes against the database stand-in. One class, so the
    /// DAL's process-wide settings (CompatibilityClass) are set once and the tests run one by one.
    /// </summary>
    public class Dal011Tests : IClassFixture<SqlServerFixture>
    {
        public Dal011Tests(SqlServerFixture server)
        {
            CompatibilityClass.CONNECTIONSTRING = server.ConnectionString;
            CompatibilityClass.LOCK = new Dal011Locks();
            CompatibilityClass.KRYPTOR = new Dal011Kryptor();
            CompatibilityClass.MAR_TMP = "##MAR";
            CompatibilityClass.MARM_TMP = "##MARM";
        }

        private static clsMAG NewMag(string nazwa)
        {
            clsMAG mag = new clsMAG { MAGKOD = "M1", NAZWA = nazwa, ADRES = "Polna 1", TYP = "H", WAL = 1, OPIS = "opis " + nazwa };
            mag.Insert();
            return mag;
        }

        [Fact]
        public void Insert_ReturnsTheNewKeyAndRowVersion_AndLoadReadsTheRow()
        {
            clsMAG first = NewMag("Pierwszy");
            clsMAG second = new clsMAG { MAGKOD = "M2", NAZWA = "Drugi", ADRES = "Lesna 2", TYP = "H", WAL = 2 };
            int id = second.Insert();

            Assert.Equal(id, (int)second.MAG);
            Assert.True(id > first.MAG);
            Assert.Equal(8, second.RecVersion.Length);
            Assert.False(second.IsDirty);
            clsMAG loaded = new clsMAG(id);
            Assert.False(loaded.IsNull);
            Assert.Equal(new object[] { "M2", "Drugi", "Lesna 2", "H", 2m, "" },
                new object[] { loaded.MAGKOD, loaded.NAZWA, loaded.ADRES, loaded.TYP, loaded.WAL, loaded.OPIS });
            Assert.Equal(second.RecVersion, loaded.RecVersion);
        }

        [Fact]
        public void Load_OfIdZeroOrAMissingId_LeavesTheRecordEmpty()
        {
            Assert.True(new clsMAG(0).IsNull);
            Assert.True(new clsMAG(999999).IsNull);
            Assert.Equal("", new clsMAG(999999).NAZWA);
        }

        [Fact]
        public void Load_OfASession_ReadsItByItsGuid()
        {
            Guid ses = Guid.NewGuid();
            using (var con = new SqlConnection(CompatibilityClass.CONNECTIONSTRING))
            using (var cmd = new SqlCommand("insert into SES (SES, PRC, NAZWA_KOMP) values (@ses, 7, 'KOMP-1')", con))
            {
                cmd.Parameters.AddWithValue("@ses", ses);
                con.Open();
                cmd.ExecuteNonQuery();
            }

            clsSES loaded = new clsSES(ses);
            Assert.False(loaded.IsNull);
            Assert.Equal(new object[] { ses, 7m, "KOMP-1" }, new object[] { loaded.SES, loaded.PRC, loaded.NAZWA_KOMP });
        }

        [Fact]
        public void List_AllRows_RowsBySqlWithParameters_AndADataTable()
        {
            clsMAG mag = NewMag("Listowany");

            List<clsMAG> all = clsMAG.List();
            clsMAG listed = all.Single(m => m.MAG == mag.MAG);
            Assert.Equal("Listowany", listed.NAZWA);
            Assert.False(listed.IsNull);
            Assert.False(listed.IsDirty);
            List<clsMAG> chosen = clsMAG.List("SELECT * FROM MAG WHERE NAZWA = @nazwa AND MAG >= @od", null,
                new SqlParameter("@nazwa", "Listowany"), new SqlParameter("@od", mag.MAG));
            Assert.Equal(new[] { mag.MAG }, chosen.Select(m => m.MAG));
            DataTable dt = clsMAG.ListDT("SELECT MAG, NAZWA FROM MAG WHERE MAG = " + mag.MAG);
            Assert.Equal("Listowany", dt.Rows.Cast<DataRow>().Single()["NAZWA"]);
            Assert.Equal(all.Count, clsMAG.ListDT().Rows.Count);
        }

        [Fact]
        public void Update_SavesTheChange_AndBringsBackANewRowVersion()
        {
            clsMAG mag = NewMag("Przed");
            byte[] before = mag.RecVersion;

            mag.NAZWA = "Po";
            Assert.True(mag.IsDirty);
            int wynik = mag.Update();

            Assert.Equal(1, wynik);
            Assert.False(mag.IsDirty);
            Assert.NotEqual(before, mag.RecVersion);
            clsMAG loaded = new clsMAG(mag.MAG);
            Assert.Equal("Po", loaded.NAZWA);
            Assert.Equal(mag.RecVersion, loaded.RecVersion);
        }

        [Fact]
        public void Update_OfACopyChangedUnderneathOrDeleted_ChangesNothing()
        {
            clsMAG mag = NewMag("Stary");
            clsMAG other = new clsMAG(mag.MAG);
            other.NAZWA = "Nowy";
            other.Update();

            mag.NAZWA = "Nadpisany";
            Assert.Equal(0, mag.Update());
            Assert.Equal("Nowy", new clsMAG(mag.MAG).NAZWA);

            other.Delete();
            other.NAZWA = "Usuniety";
            Assert.Equal(0, other.Update());
            Assert.True(new clsMAG(mag.MAG).IsNull);
        }

        [Fact]
        public void Insert_WhenTheProcedureFails_ThrowsAndLeavesTheRecordUnsaved()
        {
            Dal011Missing record = new Dal011Missing { NAZWA = "x" };

            SqlException e = Assert.Throws<SqlException>(() => record.Insert());

            Assert.Contains("MISSING_DODAJ", e.Message);
            Assert.True(record.IsNull);
            Assert.True(record.IsDirty);
        }

        [Fact]
        public void Insert_WhenTheProcedureFails_ReleasesTheConnection()
        {
            CompatibilityClass.CONNECTIONSTRING += ";Max Pool Size=1;Connect Timeout=3";

            Assert.Throws<SqlException>(() => new Dal011Missing { NAZWA = "x" }.Insert());

            Assert.True(NewMag("Po bledzie").MAG > 0);
        }

        [Fact]
        public void Delete_RemovesTheRow()
        {
            clsMAG mag = NewMag("Usuwany");

            mag.Delete();

            Assert.True(mag.IsNull);
            Assert.True(new clsMAG(mag.MAG).IsNull);
        }

        [Fact]
        public void IsVersionOK_TurnsFalseWhenTheRowIsSavedUnderneath()
        {
            clsMAG mag = NewMag("Wersja");
            Assert.True(mag.IsVersionOK());

            clsMAG other = new clsMAG(mag.MAG);
            other.ADRES = "Inny 5";
            other.Update();

            Assert.False(mag.IsVersionOK());
            Assert.True(other.IsVersionOK());
        }

        [Fact]
        public void Transaction_RolledBack_LeavesNoRow()
        {
            int id;
            using (SqlConnection con = new SqlConnection(CompatibilityClass.CONNECTIONSTRING))
            {
                con.Open();
                SqlTransaction trans = con.BeginTransaction();
                clsMAG mag = new clsMAG { MAGKOD = "T1", NAZWA = "Transakcja", ADRES = "", TYP = "H", WAL = 1 };
                id = mag.Insert(trans);
                Assert.False(new clsMAG(id, trans).IsNull);
                Assert.Single(clsMAG.List("SELECT * FROM MAG WHERE MAG = " + id, trans));
                trans.Rollback();
            }
            Assert.True(new clsMAG(id).IsNull);
        }

        [Fact]
        public void BeginEdit_TakesTheLock_AndRefusesASecondEditorWithAMessage()
        {
            clsMAG mag = NewMag("Blokada");
            clsMAG other = new clsMAG(mag.MAG);
            List<string> messages = new List<string>();
            CompatibilityClass.ShowMessageEventHandler show = messages.Add;

            Assert.True(mag.BeginEdit());
            Assert.True(other.IsLocked());
            CompatibilityClass.ShowMessage += show;
            Assert.False(other.BeginEdit());
            CompatibilityClass.ShowMessage -= show;
            Assert.Equal(new[] { "MAG " + mag.MAG + " locked" }, messages);
            mag.EndEdit();
            Assert.False(other.IsLocked());
            Assert.True(other.BeginEdit());
        }

        [Fact]
        public void Znajdz_MatchesTheType_ThenWithinTheMargin_ElseGivesThePlaceholders()
        {
            clsMAR mar = new clsMAR { MARKOD = "SKO", NAZWA = "SKODA" };
            mar.Insert();
            clsMARM marm = new clsMARM { MAR = mar.MAR, NAZWA = "OCTAVIA", TYP = "O", IC_WSK = "O" };
            marm.Insert();
            clsMART tdi = NewType(marm, "1.9 TDI", 1896, 77, new DateTime(1996, 1, 1));
            clsMART fsi = NewType(marm, "2.0 FSI", 1984, 110, new DateTime(2004, 1, 1));

            using (SqlConnection host = new SqlConnection(CompatibilityClass.CONNECTIONSTRING))
            {
                // The host's global name tables, kept while its connection is open.
                host.Open();
                new SqlCommand("create table ##MAR (MAR numeric(10,0), NAZWA varchar(255)) insert into ##MAR select MAR, NAZWA from MAR " +
                    "create table ##MARM (MARM numeric(10,0), NAZWA varchar(255)) insert into ##MARM select MARM, NAZWA from MARM", host).ExecuteNonQuery();
                ZnajdzPojazd znajdz = new ZnajdzPojazd();

                clsPOJ exact = znajdz.Znajdz("Skoda", "Octavia", "2.0 FSI", 2006, 1984, 110, 0);
                clsPOJ near = znajdz.Znajdz("Skoda", "Octavia", "1.9 TDI", 2001, 1900, 80, 0);
                clsPOJ unknown = znajdz.Znajdz("Trabant", "601", "", 1980, 0, 0, 0);

                Assert.Equal(new[] { mar.MAR, marm.MARM, fsi.MART }, new[] { exact.MAR, exact.MARM, exact.MART });
                Assert.Equal(tdi.MART, near.MART);
                Assert.Equal(new decimal[] { ZnajdzPojazd.markaBrakID, ZnajdzPojazd.modelBrakID, ZnajdzPojazd.typBrakID },
                    new[] { unknown.MAR, unknown.MARM, unknown.MART });
                Assert.NotEqual(0, ZnajdzPojazd.typBrakID);
            }
        }

        [Fact]
        public void Znajdz_OfAMakeWithoutModels_GivesThePlaceholderModelAndType()
        {
            clsMAR mar = new clsMAR { MARKOD = "SYR", NAZWA = "SYRENA" };
            mar.Insert();

            using (SqlConnection host = new SqlConnection(CompatibilityClass.CONNECTIONSTRING))
            {
                host.Open();
                new SqlCommand("if object_id('tempdb..##MAR') is null create table ##MAR (MAR numeric(10,0), NAZWA varchar(255)) " +
                    "if object_id('tempdb..##MARM') is null create table ##MARM (MARM numeric(10,0), NAZWA varchar(255)) " +
                    "insert into ##MAR values (" + mar.MAR + ", 'SYRENA')", host).ExecuteNonQuery();

                clsPOJ poj = new ZnajdzPojazd().Znajdz("Syrena", "Bosto", "", 0, 0, 0, 0);
                new SqlCommand("drop table ##MAR drop table ##MARM", host).ExecuteNonQuery();

                Assert.Equal(new decimal[] { mar.MAR, ZnajdzPojazd.modelBrakID, ZnajdzPojazd.typBrakID }, new[] { poj.MAR, poj.MARM, poj.MART });
            }
        }

        private static clsMART NewType(clsMARM marm, string nazwa, int pojemnosc, int kw, DateTime od)
        {
            clsMART mart = new clsMART { MARM = marm.MARM, MAR = marm.MAR, NAZWA = nazwa, TYP = "O", ABS = "T", ASR = "N",
                POJTECH = pojemnosc, KW = kw, DATAOD = od };
            mart.Insert();
            return mart;
        }
    }

    /// <summary>A record class of a table the database does not have, so its procedures fail.</summary>
    public class Dal011Missing : DalBase<Dal011Missing>
    {
        [ColumnInfo(10, 0, DbType.Decimal, false, "D_ID")] protected decimal _missing;
        [ColumnInfo(40, 0, DbType.String, false, "D_NAZWA")] protected string _nazwa;

        public string NAZWA { get { return _nazwa; } set { SetField(ref _nazwa, value); } }
        protected override string TableName => "MISSING";
    }

    /// <summary>The host's record locks (IclsBlokada): the members the DAL's edit lock calls.</summary>
    internal sealed class Dal011Locks : IclsBlokada
    {
        private readonly HashSet<string> locks = new HashSet<string>();

        public int AddLock(string pObjName, decimal pID) { locks.Add(pObjName + " " + pID); return locks.Count; }
        public void RemoveLock(string pObjName, decimal pID) => locks.Remove(pObjName + " " + pID);
        public bool IsLocked(string pObjName, decimal pID) => locks.Contains(pObjName + " " + pID);
        public string IsLockedMessage(string pObjName, decimal pID) => IsLocked(pObjName, pID) ? pObjName + " " + pID + " locked" : "";
        public int AddLock(enmLockedObjects pObj, decimal pID) => throw new NotSupportedException();
        public int AddLock(enmLockedObjects pObj, decimal pID, SqlTransaction t) => throw new NotSupportedException();
        public void RemoveLock(enmLockedObjects pObj, decimal pID) => throw new NotSupportedException();
        public void RemoveLock(decimal pID) => throw new NotSupportedException();
        public bool IsLocked(enmLockedObjects pObj, decimal pID) => throw new NotSupportedException();
        public string IsLockedMessage(enmLockedObjects pObj, decimal pID) => throw new NotSupportedException();
    }

    /// <summary>The host's IKryptor, whose cipher is not in the tree: it keeps text as given.</summary>
    internal sealed class Dal011Kryptor : IKryptor
    {
        public string Phrase { set { } }
        public string Encrypt(string EncryptValue) => EncryptValue;
        public string Decrypt(string DecryptValue) => DecryptValue;
    }
}
