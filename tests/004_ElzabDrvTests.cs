using System;
using System.IO;
using ElzabDrv;
using Xunit;

// Receipts through ElzabDrv and the elzabdr.dll stand-in (stubs/Elzabdr), whose log is read back.
// The stand-in keeps one printer's state per process, so these tests share a collection with 033's.
[Collection("FiscalPrinters")]
public class ElzabDrv004Tests : IDisposable
{
    private readonly string log = Path.GetTempFileName();

    public ElzabDrv004Tests() { Environment.SetEnvironmentVariable("ELZABDR_LOG", log); }

    public void Dispose() { Environment.SetEnvironmentVariable("ELZABDR_LOG", null); File.Delete(log); }

    private static BillPosition[] Positions() => new[]
    {
        new BillPosition("Chleb", 2m, 3.50m, 'D', 7.00m) { JMI = "szt" },
        new BillPosition("Ser", 0.125m, 40.00m, 'b', 5.00m) { JMI = "kg" },
    };

    [Fact]
    public void ElzabDrv004_PrintsCashReceiptAndOpensDrawer()
    {
        var elzab = new ElzabDrv.ElzabDrv(2) { Wartosc = 12.00m };
        Assert.True(elzab.BillBegin());
        Assert.True(elzab.PrintArticles(Positions()));
        Assert.True(elzab.BillEnd());

        var text = File.ReadAllText(log);
        Assert.Contains("CommunicationInit port=COM2 speed=19200", text);
        Assert.Contains("pFillPayment 1 \"gotówka\" total=12.00", text);
        Assert.Contains("\"Chleb.....\" VAT D qty=200/100 szt price=3.50 value=7.00", text);
        Assert.Contains("\"Ser.......\" VAT B qty=125/1000 kg price=40.00 value=5.00", text);
        Assert.Contains("OpenDrawer 1", text);
        Assert.Contains("ReceiptEnd discount=0 items=2 total=12.00", text);
    }

    [Fact]
    public void ElzabDrv004_BillBeginThrowsPrinterMessage()
    {
        var elzab = new ElzabDrv.ElzabDrv(0);
        var error = Assert.Throws<Exception>(() => elzab.BillBegin());
        Assert.Equal("Błędny numer portu lub prędkość", error.Message);
    }

    [Fact]
    public void ElzabDrv004_DryRunLogsCallsAndClosedReceiptTakesNoItems()
    {
        var elzab = new ElzabDrv.ElzabDrv(1, new FakeElzabDllWrapper(log)) { Wartosc = 12m };
        Assert.False(elzab.PrintArticles(Positions()));
        elzab.BillBegin();
        elzab.PrintArticles(Positions());
        elzab.BillEnd();
        Assert.False(elzab.PrintArticles(Positions()));

        var lines = File.ReadAllLines(log);
        Assert.Equal(2, Array.FindAll(lines, l => l.StartsWith("Sprzed(")).Length);
        Assert.Contains("Number(1), Name(gotówka), Total(1200), Rest(0)", lines);
    }

    [Fact]
    public void ElzabDrv004_BillPositionNameIsCutTrimmedAndPaddedWithDots()
    {
        Assert.Equal("Kawa ziarnista Arabica 1k", new BillPosition("Kawa ziarnista Arabica 1kg paczka", 1, 1, 'A', 1).Nazwa);
        Assert.Equal("Mleko.....", new BillPosition("  Mleko ", 1, 1, 'A', 1).Nazwa);
        Assert.Equal("Masło extra", new BillPosition("Masło extra", 1, 1, 'A', 1).Nazwa);
        Assert.Equal(".", new BillPosition(null, 1, 1, 'A', 1).Nazwa);
    }

    [Fact]
    public void ElzabDrv004_BillPositionMapsVatLettersAToG()
    {
        Assert.Equal(1, new BillPosition("x", 1, 1, 'A', 1).ElzabNo_VAT);
        Assert.Equal(7, new BillPosition("x", 1, 1, 'g', 1).ElzabNo_VAT);
        Assert.Throws<ApplicationException>(() => new BillPosition("x", 1, 1, 'H', 1));
    }
}
