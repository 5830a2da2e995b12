using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Labeler;
using Labeler.DTO;
using TeldaNix;
using Xunit;

/// <summary>
/// 030_Labeler's jobs: label data read by DataProvider from the database stand-in, Brother labels on
/// the b-PAC stand-in (its record in BPAC_LOG), Zebra labels over a pseudo-terminal to the Zebra
/// stand-in (stubs/Zebra).
/// </summary>
public class Labeler030DataTests : IClassFixture<SqlServerFixture>
{
    private readonly SqlServerFixture server;

    public Labeler030DataTests(SqlServerFixture server)
    {
        this.server = server;
    }

    private int Insert(SqlConnection con, string sql, params object[] values)
    {
        var cmd = new SqlCommand(sql + "; select scope_identity()", con);
        for (int i = 0; i < values.Length; i++)
            cmd.Parameters.AddWithValue("@p" + i, values[i]);
        return Convert.ToInt32(cmd.ExecuteScalar());
    }

    private int Kontrahent(SqlConnection con, string nazwa)
    {
        return Insert(con, "insert into KTH (INDEKS, KH_KOD, NAZWA, NAZWAD, PANSTWO, MIASTO, KODPOCZT, ADRES, TYP, SPRZVAT, WALKOD, SPRZDOK, SPRZTERMIN, NIP, REGON, PESEL, TELEFON, FAX, MAIL, BANKNAZWA, BANKKONTO, KRAJ, DOKUMENT, RODO_SKAD) values ('K1', 'K1', @p0, 'długa', 'PL', 'Łódź', '90-001', 'Polna 1', 'O', 'N', 'PLN', 'P', 0, '111', '', '', '', '', 'a@b.pl', '', '', 'Polska', '', '')", nazwa);
    }

    private int Pojazd(SqlConnection con, int kth)
    {
        return Insert(con, "insert into POJ (KTH, MART, MAR, MARM, NUMERREJ, NUMERNAD, NUMERSIL, KOLOR, METALIK, OPIS, WLASNY) values (@p0, 0, 7, 70, 'EL 1', '', '', '', 'N', '', 0)", kth);
    }

    [Fact]
    public void OrderLabel_TakesMakeAndModelFromTheHostsNameTables()
    {
        using (var con = new SqlConnection(server.ConnectionString))
        {
            con.Open();
            new SqlCommand("create table ##MAR (MAR numeric(10,0), NAZWA varchar(255)); create table ##MARM (MARM numeric(10,0), NAZWA varchar(255)); insert into ##MAR values (7, 'Opel'); insert into ##MARM values (70, 'Astra')", con).ExecuteNonQuery();
            int kth = Kontrahent(con, "Nowak");
            int zamn = Insert(con, "insert into ZAMN (KTH, MAG, WAL, PRC, POJ, KH_KOD, NR, NUMER, STATUS, WARTZN, WARTZB, WARTSN, WARTSB, WARTSN_TOW, WARTSB_TOW, WARTSN_USL, WARTSB_USL, WARTSN_WAL, WARTSB_WAL, SPRZDOK, SPRZTERMIN, POJPRZEBIEG, POJBENZYNA, RODZAJ, DOWOD, KSIAZKA, OC, JAZDA, ZWROT) values (@p0, 1, 1, 1, @p1, 'K1', 1, 'ZL/1', 'OT', 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 'P', 0, 0, 0, 'ZL', 'N', 'N', 'N', 'N', 'N')", kth, Pojazd(con, kth));

            Zlecenie z = new DataProvider(new SqlConnectionStringBuilder(server.ConnectionString)).DajZlecenie(zamn);

            Assert.Equal("ZL/1", z.Numer);
            Assert.Equal("$Z" + zamn, z.KodKreskowy);
            Assert.Equal("EL 1", z.Rejestracja);
            Assert.Equal("Opel / Astra", z.Pojazd);
        }
    }

    [Fact]
    public void StorageCard_GetsOneCopyPerTyreRow_AndIdZeroIsRefused()
    {
        var data = new DataProvider(new SqlConnectionStringBuilder(server.ConnectionString));
        using (var con = new SqlConnection(server.ConnectionString))
        {
            con.Open();
            int kth = Kontrahent(con, "Kowalski");
            string kpoSql = "insert into KPO (KTH, POJ, NR, NUMER, STATUS, OPO_LP_DAT, OPO_LP_BIEZ, OPO_LP_FELGA, OPO_PP_DAT, OPO_PP_BIEZ, OPO_PP_FELGA, OPO_LT_DAT, OPO_LT_BIEZ, OPO_LT_FELGA, OPO_PT_DAT, OPO_PT_BIEZ, OPO_PT_FELGA, OPO_Z_DAT, OPO_Z_BIEZ, OPO_Z_FELGA, LOKALIZ, KOLPAKI, SRUBY, OPIS) values (@p0, @p1, 1, @p2, 'P', '', 0, 'N', '', 0, 'N', '', 0, 'N', '', 0, 'N', '', 0, 'N', 'A-1', 4, 16, '')";
            int kpo = Insert(con, kpoSql, kth, Pojazd(con, kth), "KP/1");
            int bez = Insert(con, kpoSql, kth, Pojazd(con, kth), "KP/2");
            for (int i = 0; i < 3; i++)
                Insert(con, "insert into KPOP (KPO, OPO, KOD, BIEZNIK, FELGA) values (@p0, 1, 'LP', 6, 1)", kpo);

            KartaPrzechowalni karta = data.DajKartaPrzechowalni(kpo);
            Assert.Equal(3, karta.NumberOfCopies);
            Assert.Equal("Kowalski", karta.Kontrahent);
            Assert.Equal(kpo.ToString(), karta.KpoId);
            Assert.Equal(1, data.DajKartaPrzechowalni(bez).NumberOfCopies);
        }
        Assert.Throws<ArgumentException>(() => data.DajKartaPrzechowalni(0));
    }

    [Fact]
    public void ProductsAndCustomers_AreReadByTheirIdLists()
    {
        var data = new DataProvider(new SqlConnectionStringBuilder(server.ConnectionString));
        using (var con = new SqlConnection(server.ConnectionString))
        {
            con.Open();
            string towSql = "insert into TOW (JMI, VAT, TYP, STATUS, INDEKS, TOW_KOD, NAZWAK, NAZWAD, VATPROC, KOSZT, CENAE, CENASN, PKWIU, ZAMMIN, ZAMMAX, CZASNAPRAWY, JMIKOD) values (1, 1, 'T', 'A', @p0, 'T1', @p0, '', 23, 0, 0, 10, '', 0, 0, 0, 'szt')";
            int a = Insert(con, towSql, "A-1"), b = Insert(con, towSql, "B-2");
            Insert(con, towSql, "C-3");
            Insert(con, "insert into KRE (TOW, KREKOD, WSPCENY, WSPILOSC) values (@p0, '5901234123457', 1, 1)", a);
            int k1 = Kontrahent(con, "Alfa"), k2 = Kontrahent(con, "Beta");

            var towary = data.DajTowaryList(a, b).OrderBy(t => t.Indeks).ToList();
            Assert.Equal(new[] { "A-1", "B-2" }, towary.Select(t => t.Indeks));
            Assert.Equal("5901234123457", towary[0].KodKreskowy);
            Assert.Null(towary[1].KodKreskowy);
            Assert.Equal("----", towary[0].CenaJednostkowa);
            Assert.Equal(new[] { "Alfa", "Beta" }, data.DajKontrahenciList(k1, k2).Select(k => k.NazwaKrotka).OrderBy(n => n));
        }
    }
}

/// <summary>
/// The Brother job as a host runs it: templates are looked up beside the entry program, so the
/// "labels" example (examples/) prints each kind from database rows, on the b-PAC stand-in and the Zebra.
/// </summary>
public class Labeler030BrotherTests : IClassFixture<SqlServerFixture>, IClassFixture<Labeler030Zebra>
{
    private readonly SqlServerFixture server;
    private readonly Labeler030Zebra zebra;

    public Labeler030BrotherTests(SqlServerFixture server, Labeler030Zebra zebra)
    {
        this.server = server;
        this.zebra = zebra;
    }

    [Fact]
    public void LabelsExample_PrintsEachKindInItsNumberOfCopies()
    {
        string exe = null;
        for (var d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null && exe == null; d = d.Parent)
            if (File.Exists(Path.Combine(d.FullName, "examples", "bin", "Debug", "Examples.exe")))
                exe = Path.Combine(d.FullName, "examples", "bin", "Debug", "Examples.exe");
        Assert.NotNull(exe);
        string log = Path.GetTempFileName();
        var start = new ProcessStartInfo("mono", "\"" + exe + "\" labels \"" + server.ConnectionString + "\" \"" + zebra.Port + "\"") { UseShellExecute = false, RedirectStandardOutput = true };
        start.EnvironmentVariables["BPAC_LOG"] = log;
        using (Process p = Process.Start(start))
        {
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            Assert.True(p.ExitCode == 0, output);
        }
        string text = File.ReadAllText(log);
        File.Delete(log);

        Assert.Contains("zlecenie_mala.lbx, copy 1/1", text);
        Assert.Contains("  pojazd: Opel / Astra", text);
        // One storage-card label per KPOP row (4), the warehouse address as asked (2); customer and
        // employee have no copy count and print once.
        Assert.Contains("karta_przechowalni.lbx, copy 4/4", text);
        Assert.Contains("  dodatkowe: śruby: 16 kołpaki: 4", text);
        Assert.Contains("adres_magazynowy.lbx, copy 2/2", text);
        Assert.Contains("kontrahent_adres.lbx, copy 1/1", text);
        Assert.DoesNotContain("kontrahent_adres.lbx, copy 1/2", text);
        Assert.Contains("pracownik.lbx, copy 1/1", text);
        Assert.Contains("kod_na_towar.lbx, copy 3/3", text);
        Assert.Contains("towar_mala.lbx, copy 1/1", text);
        Assert.Contains("label, 2 copies", zebra.Nowe());
    }
}

/// <summary>Starts the Zebra stand-in on a pseudo-terminal of its own; Nowe() reads what it recorded since the last call.</summary>
public sealed class Labeler030Zebra : IDisposable
{
    private readonly Process proces;
    private readonly string katalog = Path.Combine(Path.GetTempPath(), "zebra-" + Guid.NewGuid().ToString("N"));
    private int przeczytane;

    public string Port { get { return Path.Combine(katalog, "tty"); } }
    private string Log { get { return Path.Combine(katalog, "zebra.log"); } }

    public Labeler030Zebra()
    {
        Directory.CreateDirectory(katalog);
        string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Zebra.exe");
        proces = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" --port \"" + Port + "\" --log \"" + Log + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
        for (int i = 0; i < 100 && !File.Exists(Port); i++)
            Thread.Sleep(100);
    }

    public string Nowe()
    {
        for (int i = 0; i < 50 && !File.Exists(Log); i++)
            Thread.Sleep(100);
        string log = File.ReadAllText(Log);
        string nowe = log.Substring(przeczytane);
        przeczytane = log.Length;
        return nowe;
    }

    public void Dispose()
    {
        if (!proces.HasExited) proces.Kill();
        proces.WaitForExit(5000);
        Directory.Delete(katalog, true);
    }
}

public class Labeler030ZebraTests : IClassFixture<Labeler030Zebra>
{
    private readonly Labeler030Zebra zebra;

    public Labeler030ZebraTests(Labeler030Zebra zebra)
    {
        this.zebra = zebra;
    }

    private ZebraComLabeler Drukarka()
    {
        return new ZebraComLabeler(new Labeler.Settings.Zebra { Com = zebra.Port, CzasPomiedzy = 200 });
    }

    [Fact]
    public void BarcodeLabel_IsPaddedToMinChars_WithoutPolishLetters_InItsNumberOfCopies()
    {
        var kod = new KodKreskowy { Indeks = "ŻÓŁW-1", NazwaKrotka = "Łożysko źródła ąćęńś", Kod = "4711", NumberOfCopies = 3 };
        Drukarka().PrintLabel(kod);

        string label = zebra.Nowe();
        Assert.Contains("label, 3 copies", label);
        Assert.Contains("text at 10,10 font 1: ZOLW-1", label);
        Assert.Contains("text at 10,40 font 1: Lozysko zrodla acens", label);
        Assert.Contains("barcode 1 at 10,70 height 100 readable: 000000004711", label);
        Assert.Equal("000000004711", kod.Kod);
    }

    [Fact]
    public void TestLabel_IsPrintedOnce()
    {
        Drukarka().PrintTest();
        string label = zebra.Nowe();
        Assert.Contains("label, 1 copy", label);
        Assert.Contains("readable: 12345678901234567890", label);
    }

    [Fact]
    public void APortThatCannotBeOpened_IsAMessageForTheUser()
    {
        var labeler = new ZebraComLabeler(new Labeler.Settings.Zebra { Com = zebra.Port + "-none" });
        Assert.Equal("Nie można otworzyć portu COM drukarki kodów kreskowych", Assert.Throws<BusinessException>(() => labeler.PrintTest()).Message);
    }

    [Theory]
    [InlineData("012345678901", "0123456789012")]
    [InlineData("590123412345", "5901234123457")]
    [InlineData("000000000000", "0000000000000")]
    public void EANCheckDigit_AppendsTheCheckDigit(string twelve, string ean)
    {
        Assert.Equal(ean, ZebraComLabeler.EANCheckDigit(twelve));
    }

    [Fact]
    public void EANCheckDigit_RefusesOtherLengths()
    {
        Assert.Throws<ArgumentException>(() => ZebraComLabeler.EANCheckDigit("12345"));
    }
}
