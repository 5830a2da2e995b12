using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Fiskarka.Fiskarka;
using Xunit;

/// <summary>
/// Starts the Thermal printer stand-in (stubs/DrukarkaThermal) on a pseudo-terminal of its own and
/// stops it at the end; Nowe() reads what the printer recorded since the last call.
/// </summary>
public sealed class Fiskarka012Drukarka : IDisposable
{
    private readonly Process proces;
    private readonly string katalog = Path.Combine(Path.GetTempPath(), "thermal-" + Guid.NewGuid().ToString("N"));
    private int przeczytane;

    public string Port { get { return Path.Combine(katalog, "tty"); } }
    private string Log { get { return Path.Combine(katalog, "drukarka.log"); } }

    public Fiskarka012Drukarka()
    {
        Directory.CreateDirectory(katalog);
        string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DrukarkaThermal.exe");
        proces = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" --port \"" + Port + "\" --log \"" + Log + "\"")
        {
            UseShellExecute = false, RedirectStandardOutput = true
        });
        for (int i = 0; i < 100 && !File.Exists(Port); i++)
            Thread.Sleep(100);
    }

    public Thermal Thermal()
    {
        return (Thermal)new FabrykaFiskarek().Create("Thermal", Port);
    }

    public string Nowe()
    {
        string log = File.Exists(Log) ? File.ReadAllText(Log) : "";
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

public class Fiskarka012ThermalTests : IClassFixture<Fiskarka012Drukarka>
{
    private readonly Fiskarka012Drukarka drukarka;

    public Fiskarka012ThermalTests(Fiskarka012Drukarka drukarka)
    {
        this.drukarka = drukarka;
        drukarka.Nowe();
    }

    private static Fiskarka.Fiskarka.Fiskarka Paragon(Fiskarka.Fiskarka.Fiskarka fiskarka)
    {
        fiskarka.DodajPozycje(new Pozycja("Olej 5W30", 2, 59.99m, 'A', 10, Pozycja.RabatRodzaj.Procentowy));
        fiskarka.DodajPozycje(new Pozycja("Filtr", 1, 24.50m, 'A', 2.50m, Pozycja.RabatRodzaj.Kwotowy));
        fiskarka.DodajPozycje(new Pozycja("Chleb żytni", 1, 4.20m, 'C'));
        return fiskarka;
    }

    [Fact]
    public void ReceiptWithDiscountsIsPrintedAndTheLinesCleared()
    {
        Thermal thermal = drukarka.Thermal();
        thermal.IdKasjera = "7";
        thermal.NumerParagonu = "PF/12";
        thermal.NumerNip = "5260001246";
        Assert.Equal(0, Paragon(thermal).DrukujParagon(200, 0));
        Assert.Empty(thermal.Pozycje);
        string wydruk = drukarka.Nowe();
        Assert.Contains("Chleb żytni", wydruk);
        Assert.Contains("-12.00", wydruk);
        Assert.Contains("-2.50", wydruk);
        Assert.Matches(@"SUMA PLN\s+134\.18", wydruk);
        Assert.Matches(@"RESZTA\s+65\.82", wydruk);
        Assert.Contains("#PF/12", wydruk);
        Assert.Contains("NIP 5260001246", wydruk);
        Assert.Contains("kasjer 07", wydruk);
    }

    [Fact]
    public void ReceiptDiscountInPercentIsTakenOffTheTotal()
    {
        Assert.Equal(0, Paragon(drukarka.Thermal()).DrukujParagon(150, 10));
        string wydruk = drukarka.Nowe();
        Assert.Matches(@"RABAT 10%\s+-13\.42", wydruk);
        Assert.Matches(@"SUMA PLN\s+120\.76", wydruk);
    }

    [Fact]
    public void RefusedLineThrowsThePrinterErrorAndCancelsTheReceipt()
    {
        Thermal thermal = drukarka.Thermal();
        thermal.DodajPozycje(new Pozycja("Towar", 1, 5, 'A'));
        thermal.DodajPozycje(new Pozycja("Stawka nieużywana", 1, 5, 'G'));
        FiskarkaException ex = Assert.Throws<FiskarkaException>(() => thermal.DrukujParagon(10, 0));
        Assert.Equal(4, ex.NumerBledu);
        Assert.Contains("PARAGON ANULOWANY", drukarka.Nowe());

        // The refused lines are gone, so the next receipt on the same printer goes through.
        Assert.Empty(thermal.Pozycje);
        thermal.DodajPozycje(new Pozycja("Towar", 1, 5, 'A'));
        Assert.Equal(0, thermal.DrukujParagon(10, 0));
        Assert.Matches(@"SUMA PLN\s+5\.00", drukarka.Nowe());
    }

    [Fact]
    public void DailyReportSumsTheDaysReceiptsByRate()
    {
        Thermal thermal = drukarka.Thermal();
        thermal.RaportDobowy();
        drukarka.Nowe();
        Paragon(thermal).DrukujParagon(200, 0);
        thermal.RaportDobowy();
        string raport = drukarka.Nowe();
        Assert.Contains("RAPORT DOBOWY " + DateTime.Today.ToString("yyyy-MM-dd"), raport);
        Assert.Matches(@"SPRZEDAŻ A 23\.00%\s+129\.98", raport);
        Assert.Matches(@"PODATEK A\s+24\.31", raport);
        Assert.Matches(@"PARAGONY\s+1\n", raport);
    }

    [Fact]
    public void PeriodicReportCoversTheGivenDates()
    {
        Thermal thermal = drukarka.Thermal();
        thermal.RaportOkresowy(DateTime.Today.AddDays(-30), DateTime.Today);
        Assert.Contains("RAPORT OKRESOWY " + DateTime.Today.AddDays(-30).ToString("yyyy-MM-dd"), drukarka.Nowe());
    }

    [Fact]
    public void DrawerOpens()
    {
        drukarka.Thermal().OtworzSzuflade();
        Assert.Contains("[szuflada otwarta]", drukarka.Nowe());
    }

    [Fact]
    public void DisplayShowsTextDateAndClears()
    {
        Thermal thermal = drukarka.Thermal();
        thermal.UstawTekst("Dzień dobry");
        thermal.UstawDate();
        thermal.CzyscWyswietlacz();
        string wydruk = drukarka.Nowe();
        Assert.Contains("[wyświetlacz: Dzień dobry]", wydruk);
        Assert.Contains("[wyświetlacz: " + DateTime.Today.ToString("yyyy-MM-dd"), wydruk);
        Assert.Contains("[wyświetlacz wyczyszczony]", wydruk);
    }

    [Fact]
    public void VatRatesComeFromThePrinterWithTheExemptRateWithoutPercent()
    {
        var stawki = drukarka.Thermal().PobierzStawkiVat();
        Assert.Equal("ABCDE", new string(stawki.Select(s => s.Kod).ToArray()));
        Assert.Equal(23m, stawki[0].Procent);
        Assert.Null(stawki[4].Procent);
    }

    [Fact]
    public void VersionAndOneGroszTestReceipt()
    {
        Thermal thermal = drukarka.Thermal();
        Assert.Equal("THERMAL stand-in/1.00", thermal.Wersja());
        thermal.ParagonNaGrosz();
        Assert.Matches(@"SUMA PLN\s+0\.01", drukarka.Nowe());
    }

    [Fact]
    public void BeepReachesThePrinter()
    {
        drukarka.Thermal().Sygnal();
        Thread.Sleep(300);
        Assert.Contains("SYGNAŁ", drukarka.Nowe());
    }
}

public class Fiskarka012RulesTests
{
    [Fact]
    public void FactoryRefusesAnUnknownDriver()
    {
        Assert.Throws<FiskarkaException>(() => new FabrykaFiskarek().Create("posnet", "/dev/null"));
    }

    [Fact]
    public void FrameCarriesTheXorCheckSum()
    {
        // 0xFF ^ '0' ^ '$' ^ 'r' = 0x99
        Assert.Equal(new byte[] { 0x1B, (byte)'P', (byte)'0', (byte)'$', (byte)'r', (byte)'9', (byte)'9', 0x1B, (byte)'\\' },
            ThermalCore.Ramka("0$r", Kodowanie.Mazovia));
    }

    [Theory]
    [InlineData(Kodowanie.Mazovia, new byte[] { 0x9C, 0xA2, 0x64, 0xA6 })]
    [InlineData(Kodowanie.Latin2, new byte[] { 0x9D, 0xA2, 0x64, 0xAB })]
    [InlineData(Kodowanie.Win1250, new byte[] { 0xA3, 0xF3, 0x64, 0x9F })]
    public void PolishLettersGoInThePrintersCodePage(Kodowanie kodowanie, byte[] bajty)
    {
        Assert.Equal(bajty, ThermalCore.Koduj("Łódź", kodowanie));
        Assert.Equal("Łódź", ThermalCore.Dekoduj(bajty, kodowanie));
    }

    [Fact]
    public void AmountDiscountIsTakenOffTheRoundedGross()
    {
        Assert.Equal(8.99m, new Pozycja("a", 3, 3.33m, 'A', 1, Pozycja.RabatRodzaj.Kwotowy).PobierzWartosc());
    }

    [Fact]
    public void PercentDiscountScalesThenRoundsOnceAwayFromZero()
    {
        Assert.Equal(8.99m, new Pozycja("a", 3, 3.33m, 'A', 10, Pozycja.RabatRodzaj.Procentowy).PobierzWartosc());
        Assert.Equal(0.03m, new Pozycja("a", 1, 0.05m, 'A', 50, Pozycja.RabatRodzaj.Procentowy).PobierzWartosc());
        Assert.Equal(1.01m, new Pozycja("a", 3, 0.335m, 'A').PobierzWartosc());
    }

    [Fact]
    public void ForcedAmountDiscountRoundsTheDiscountFirst()
    {
        Assert.Equal(0.02m, new Pozycja("a", 1, 0.05m, 'A', 50, Pozycja.RabatRodzaj.Procentowy).PobierzWartoscWymusRabatKwotowy());
        Assert.Equal(8.99m, new Pozycja("a", 1, 9.99m, 'A', 10, Pozycja.RabatRodzaj.Procentowy).PobierzWartoscWymusRabatKwotowy());
    }

    [Fact]
    public void ExplicitTotalWinsAndSetsTheUnitPrice()
    {
        Pozycja pozycja = new Pozycja("a", 4, 3, 'A', 10, Pozycja.RabatRodzaj.Procentowy);
        pozycja.SetWartosc(10m);
        Assert.Equal(10m, pozycja.PobierzWartosc());
        Assert.Equal(10m, pozycja.PobierzWartoscIgnorujRabat());
        Assert.Equal(2.5m, pozycja.Cena);
    }
}
