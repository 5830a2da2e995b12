using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.Win32;
using RemoteBillPrinter;
using RemoteBillPrinter.Fiskarka;
using Xunit;

/// <summary>
/// Bills inserted into the SQL Server stand-in and printed by Core through FakePrinter (paragony.txt
/// in the current directory), as the program's window joins them.
/// </summary>
public class RemoteBillPrinter034MonitoringTests : IClassFixture<SqlServerFixture>, IDisposable
{
    private readonly SqlServerFixture sql;
    private readonly string plik = Path.GetTempFileName();
    private Core core;

    public RemoteBillPrinter034MonitoringTests(SqlServerFixture sql)
    {
        this.sql = sql;
        File.Delete("paragony.txt");
        if (Convert.ToInt32(Sql("select count(*) from VAT")) == 0)
            Sql("insert into VAT (VATKOD, VATPROC, NAZWA, RACKOD, KLUCZ) values ('A', 23, '23%', '23', '23'), ('B', 8, '8%', '8', '8')");
    }

    public void Dispose()
    {
        core?.Dispose();
        File.Delete(plik);
        File.Delete("paragony.txt");
    }

    private object Sql(string text, params SqlParameter[] parameters)
    {
        using (var c = new SqlConnection(sql.ConnectionString))
        {
            c.Open();
            var cmd = new SqlCommand(text, c);
            cmd.Parameters.AddRange(parameters);
            return cmd.ExecuteScalar();
        }
    }

    /// <summary>A bill of the given kind with two positions (VAT A and B, the second 10% off); returns its id.</summary>
    private int Rachunek(string rodzaj, string numer)
    {
        var r = Convert.ToInt32(Sql("insert into RACN (KTH, MAG, WAL, PRC, KH_KOD, TYP, RODZAJ, NR, NUMER, STATUS, STATUSROZLICZ, STATUSFISK, KTHNAZWA, KTHADRES, KTHMIASTO, KTHKODPOCZT, KTHUWAGI, WARTZN, WARTZB, WARTSN, WARTSB, KTHWYDRUK, RODZAJPLAT, UWAGIPLAT, NUMERRAC, KTHNIP, KTHKRAJ, KTHDOKUMENT, KTHSZABLON, KTHNIPO, KTHNAZWAO, KTHADRESO, KTHKODPOCZTO, KTHMIASTOO, WARTSN_WAL, WARTSB_WAL) " +
            "values (1, 1, 1, 1, 'K1', 'R', @rodzaj, 1, @numer, 'Z', 'N', 'N', 'Jan Kowalski', '', '', '', '', 0, 0, 0, 37.99, 'N', 'G', '', '', '9462012345', 'PL', '', 0, '', '', '', '', '', 0, 0); select scope_identity()",
            new SqlParameter("@rodzaj", rodzaj), new SqlParameter("@numer", numer)));
        Sql("insert into RACP (RACN, TOW, MAG, WAL, VAT, LP, TOW_KOD, TYP, RODZAJ, STATUS, ILOSC, ILOSCKOR, INDEKS, NAZWA, NAZWAD, PKWIU, JMIKOD, CENAZN, CENAZB, CENASN, CENASB, VATPROC, RACNSTATUS, RABAT, RACPNB, WARTSN, WARTSB, CENASN_WAL, CENASB_WAL, WARTSN_WAL, WARTSB_WAL, DOKP, GTU) values " +
            "(@r, 1, 1, 1, 1, 1, 'T1', 'R', @rodzaj, 'Z', 2, 0, 'OP-195', 'Opona zimowa', '195/65 R15', '', 'szt', 0, 0, 0, 10.00, 23, 'Z', 0, 'B', 0, 20.00, 0, 0, 0, 0, 0, ''), " +
            "(@r, 2, 1, 1, 2, 2, 'T2', 'R', @rodzaj, 'Z', 1, 0, 'US-01', 'Wymiana opon', '', '', 'usl', 0, 0, 0, 19.99, 8, 'Z', 10, 'B', 0, 17.99, 0, 0, 0, 0, 0, '')",
            new SqlParameter("@r", r), new SqlParameter("@rodzaj", rodzaj));
        return r;
    }

    private string StatusFisk(int id) => (string)Sql("select STATUSFISK from RACN where RACN = @r", new SqlParameter("@r", id));

    private static void Czekaj(Func<bool> warunek)
    {
        for (int i = 0; i < 150 && !warunek(); i++)
            Thread.Sleep(200);
    }

    private Core Start(List<string> log)
    {
        var b = new SqlConnectionStringBuilder(sql.ConnectionString);
        var ustawienia = new Ustawienia(new SettingsManager(plik)) { Printout = 3 };
        core = new Core(new ObslugaBazyDanych(b.DataSource, b.InitialCatalog, b.UserID, b.Password), new FakePrinter(ustawienia));
        core.NewEventHappend += (kind, data) => { lock (log) log.Add(kind + " " + data); };
        core.StartMonitoring();
        Czekaj(() => { lock (log) return log.Contains("Conected "); });
        return core;
    }

    [Fact]
    public void NewReceiptIsPrintedAndMarkedFiscalAnotherKindIsNot()
    {
        int stary = Rachunek("PF", "PF/1/2026");
        var log = new List<string>();
        Start(log);
        // The first poll after connecting takes the last id; only bills after it are new.
        Thread.Sleep(2500);
        int faktura = Rachunek("FV", "FV/1/2026");
        int paragon = Rachunek("PF", "PF/2/2026");
        Czekaj(() => StatusFisk(paragon) == "T");
        Thread.Sleep(1000);

        Assert.Equal("T", StatusFisk(paragon));
        Assert.Equal("N", StatusFisk(faktura));
        Assert.Equal("N", StatusFisk(stary));
        Assert.Equal(new[] { "--== PF/2/2026 ==--", "Wartość brutto: 37.99",
            "2.000\tA\t10.00\t20.00\tOP-195 Opona zimowa 195/65 R15", "1.000\tB\t19.99\t17.99\tUS-01 Wymiana opon " },
            File.ReadAllLines("paragony.txt"));
        lock (log) Assert.Contains("Log Pomyślnie wydrukowano paragon: PF/2/2026", log);
    }

    [Fact]
    public void ReceiptPrintedByHandIsMarkedFiscal()
    {
        int faktura = Rachunek("FV", "FV/7/2026");
        Start(new List<string>()).DrukujParagon(faktura);
        Czekaj(() => StatusFisk(faktura) == "T");

        Assert.Equal("T", StatusFisk(faktura));
        Assert.Equal("--== FV/7/2026 ==--", File.ReadLines("paragony.txt").First());
    }

    [Fact]
    public void LostConnectionIsReportedWithItsError()
    {
        var baza = new ObslugaBazyDanych("127.0.0.1,1", "oblaLio", "sa", "x");
        Assert.False(baza.Ping());
        Assert.IsType<SqlException>(baza.LastError);
    }
}

/// <summary>
/// Paragon on each driver group whose printer stand-in runs here: elzabdr.dll (ELZABDR_LOG),
/// the Velsavel native driver (VELSAVEL_LOG), the ThermalLib control (THERMALLIB_LOG) and the
/// Thermal printer on a pseudo-terminal; and the receipt names.
/// </summary>
[Collection("FiscalPrinters")]
public class RemoteBillPrinter034PrintingTests : IClassFixture<Fiskarka012Drukarka>, IDisposable
{
    private readonly Fiskarka012Drukarka drukarka;
    private readonly string log = Path.GetTempFileName();
    private readonly string plik = Path.GetTempFileName();
    private readonly Ustawienia ustawienia;

    public RemoteBillPrinter034PrintingTests(Fiskarka012Drukarka drukarka)
    {
        this.drukarka = drukarka;
        drukarka.Nowe();
        File.Delete(plik);
        ustawienia = new Ustawienia(new SettingsManager(plik)) { COM = "COM3" };
        foreach (var zmienna in new[] { "ELZABDR_LOG", "VELSAVEL_LOG", "THERMALLIB_LOG" })
            Environment.SetEnvironmentVariable(zmienna, log);
    }

    public void Dispose()
    {
        foreach (var zmienna in new[] { "ELZABDR_LOG", "VELSAVEL_LOG", "THERMALLIB_LOG" })
            Environment.SetEnvironmentVariable(zmienna, null);
        File.Delete(log);
        File.Delete(plik);
    }

    private static Bill Rachunek() => new Bill
    {
        NUMER = "PF/5/2026", WARTSB = 37.99m, NIP = "9462012345",
        Positions = new List<BillPosition>
        {
            new BillPosition { INDEKS = "OP-195", NAZWA = "Opona zimowa", NAZWAD = "195/65 R15", ILOSC = 2.000m, CENASB = 10, WARTSB = 20, VATKOD = "A", JMIKOD = "szt" },
            new BillPosition { INDEKS = "US-01", NAZWA = "Wymiana opon", NAZWAD = "", ILOSC = 1.000m, CENASB = 19.99m, RABAT = 10, WARTSB = 17.99m, VATKOD = "B", JMIKOD = "usl" },
        }
    };

    private bool Drukuj(GrupaSterownikow grupa, string driver)
    {
        ustawienia.GrupaSterownikow = grupa;
        ustawienia.Driver = driver;
        ustawienia.Printout = 5;
        return new Paragon(ustawienia).DrukujParagon(Rachunek());
    }

    [Fact]
    public void OldElzabDriverPrintsTheDiscountedPrices()
    {
        Assert.True(Drukuj(GrupaSterownikow.Stare, "elzab"));
        string wydruk = File.ReadAllText(log);
        Assert.Contains("CommunicationInit port=COM3", wydruk);
        Assert.Contains("VAT B qty=1000/1000 usl price=17.99 value=17.99", wydruk);
        Assert.Contains("ReceiptEnd discount=0 items=2 total=37.99", wydruk);
    }

    [Fact]
    public void OldVelsavelDriverPrintsAndClosesTheReceipt()
    {
        Assert.True(Drukuj(GrupaSterownikow.Stare, "velsavel"));
        string wydruk = File.ReadAllText(log);
        Assert.Contains("connect COM3", wydruk);
        Assert.Contains("Wymiana opon  x1000 = 1799", wydruk);
        Assert.Contains("TOTAL 37.99 code 010", wydruk);
    }

    [Fact]
    public void CurrentVelsavelDriverPrintsWithBuyerNip()
    {
        Assert.True(Drukuj(GrupaSterownikow.Aktualne, "velsavel"));
        Assert.Equal(new[] { "PORT COM3 9600", "RECEIPT", "1. Opona zimowa 2 x 10 = 20 A", "2. Wymiana opon 1 x 17.99 = 17.99 B",
            "FOOTER NIP Nabywcy: 9462012345", "TOTAL 37.99 (lines 37.99) CASH 37.99 NR 0" },
            File.ReadAllLines(log).Where(l => l != "CANCELLED"));
    }

    [Fact]
    public void CurrentVelsavelDriverSendsThePercentDiscountAsAnAmount()
    {
        ustawienia.DiscountLocal = false;
        Assert.True(Drukuj(GrupaSterownikow.Aktualne, "velsavel"));
        Assert.Contains("2. Wymiana opon 1 x 19.99 = 19.99 B discount 1:2", File.ReadAllLines(log));
    }

    [Fact]
    public void NewDriverPrintsOnTheThermalPrinter()
    {
        ustawienia.COM = drukarka.Port;
        Assert.True(Drukuj(GrupaSterownikow.Nowe, "Thermal"));
        string wydruk = drukarka.Nowe();
        Assert.Matches(@"2 x 10\.00\s+20\.00 A", wydruk);
        Assert.Matches(@"1 x 17\.99\s+17\.99 B", wydruk);
        Assert.Matches(@"SUMA PLN\s+37\.99", wydruk);
        Assert.Contains("#PF/5/2026", wydruk);
        Assert.Contains("NIP 9462012345", wydruk);
    }

    [Fact]
    public void NewDriverOfUnknownNameThrowsWithTheErrorNumber()
    {
        var ex = Assert.Throws<Exception>(() => Drukuj(GrupaSterownikow.Nowe, "nieznany"));
        Assert.StartsWith("-1 : Nieznany sterownik", ex.Message);
    }

    [Theory]
    [InlineData(1, "OP-195")]
    [InlineData(2, "OP-195 Opona zimowa")]
    [InlineData(3, "OP-195 Opona zimowa 195/65 R15")]
    [InlineData(4, "OP-195 195/65 R15")]
    [InlineData(5, "Opona zimowa")]
    [InlineData(6, "Opona zimowa 195/65 R15")]
    [InlineData(7, "195/65 R15")]
    [InlineData(0, "Opona zimowa")]
    public void ReceiptNameFollowsThePrintoutSetting(int printout, string nazwa)
    {
        ustawienia.Printout = printout;
        Assert.Equal(nazwa, Paragon.GetArticleNameForReceipt(ustawienia, Rachunek().Positions[0]));
    }

    [Fact]
    public void ReceiptNameInDotModeIsCutTo24AndEndsWithADash()
    {
        ustawienia.Printout = 3;
        Form1.printDot = true;
        try
        {
            Assert.Equal("OP-195 Opona zimowa 195/-", Paragon.GetArticleNameForReceipt(ustawienia, Rachunek().Positions[0]));
            Assert.Equal("Opona zimowa-", Paragon.GetArticleNameForReceipt(new Ustawienia(new SettingsManager(plik)) { Printout = 5 }, Rachunek().Positions[0]));
        }
        finally
        {
            Form1.printDot = false;
        }
    }
}

/// <summary>
/// Settings written and read back through the registry store the program uses without a settings file.
/// </summary>
public class RemoteBillPrinter034SettingsTests : IDisposable
{
    public void Dispose()
    {
        Registry.CurrentUser.DeleteSubKeyTree(@"SOFTWARE\RemoteBillPrinter", false);
    }

    [Fact]
    public void SettingsAreStoredInTheRegistryAndReadBack()
    {
        var zapis = new Ustawienia(new RegisterStore()) { GrupaSterownikow = GrupaSterownikow.Aktualne };
        var odczyt = new Ustawienia(new RegisterStore());
        Assert.Equal(GrupaSterownikow.Aktualne, odczyt.GrupaSterownikow);
        zapis.GrupaSterownikow = GrupaSterownikow.Stare;
        Assert.Equal(GrupaSterownikow.Stare, odczyt.GrupaSterownikow);
        zapis.GrupaSterownikow = GrupaSterownikow.Nowe;
        Assert.Equal(GrupaSterownikow.Nowe, odczyt.GrupaSterownikow);
    }
}
