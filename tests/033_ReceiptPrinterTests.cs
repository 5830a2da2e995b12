using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ReceiptPrinter;
using Xunit;

// Receipts, reports and drawer openings through 033's printer classes and the stand-ins of the
// ThermalLib control (stubs/ThermalLib) and of elzabdr.dll (stubs/Elzabdr), whose logs are read back.
[Collection("FiscalPrinters")]
public class ReceiptPrinter033Tests : IDisposable
{
    private readonly string log = Path.GetTempFileName();

    public ReceiptPrinter033Tests()
    {
        Environment.SetEnvironmentVariable("THERMALLIB_LOG", log);
        Environment.SetEnvironmentVariable("ELZABDR_LOG", log);
    }

    public void Dispose()
    {
        Environment.SetEnvironmentVariable("THERMALLIB_LOG", null);
        Environment.SetEnvironmentVariable("ELZABDR_LOG", null);
        File.Delete(log);
    }

    private string[] Log() => File.ReadAllLines(log);

    private static T Printer<T>() where T : Receipt, new()
    {
        var printer = new T();
        printer.PortName = "COM3";
        printer.BaudRate = 9600;
        printer.AddItem("Chleb", "D", 3.5, 2, "szt", 7);
        printer.AddItem("Kawa", "A", 20, 1, "szt", 20, DiscountType.Precentage, 10);
        printer.AddFooterText("Dziękujemy");
        return printer;
    }

    [Fact]
    public void ReceiptPrinter033_VelsavelPrintsItemsDiscountFooterAndBuyerNip()
    {
        var velsavel = Printer<Velsavel>();
        velsavel.NumerNip = "5260250274";
        Assert.True(velsavel.PrintReceipt(25, 30, DiscountType.Cash, 2));

        // An earlier receipt left open on the printer is cancelled first.
        Assert.Equal(new[]
        {
            "PORT COM3 9600", "RECEIPT", "1. Chleb 2 x 3.5 = 7 D", "2. Kawa 1 x 20 = 20 A discount 2:10",
            "DISCOUNT 2", "FOOTER NIP Nabywcy: 5260250274", "FOOTER Dziękujemy", "TOTAL 25 (lines 27.00) CASH 30",
        }, Log().Where(l => l != "CANCELLED"));
        Assert.True(velsavel.PrintReceipt(0, 0));
        Assert.DoesNotContain(Log().Skip(9), l => l.Contains("Chleb") || l == "FOOTER Dziękujemy");
    }

    [Fact]
    public void ReceiptPrinter033_VelsavelDailyReportAndDrawer()
    {
        var velsavel = Printer<Velsavel>();
        Assert.True(velsavel.PrintReceipt(27, 27));
        Assert.True(velsavel.DailyReport());
        Assert.True(velsavel.OpenDrawer());
        Assert.Contains(Log(), l => l.StartsWith("DAILY REPORT receipts ") && l.Contains("total"));
        Assert.Equal("DRAWER OPENED", Log().Last());
    }

    [Fact]
    public void ReceiptPrinter033_VelsavelDailyReportFailsWithoutPort()
    {
        Assert.False(new Velsavel { BaudRate = 9600 }.DailyReport());
    }

    [Fact]
    public void ReceiptPrinter033_VelsavelReportsPrinterErrorInErrorMsg()
    {
        var velsavel = new Velsavel { PortName = "COM3", BaudRate = 9600 };
        velsavel.AddItem("Chleb", "X", 3.5, 2, "szt", 7);
        Assert.False(velsavel.PrintReceipt(7, 7));
        Assert.StartsWith("Błędne oznaczenie stawki PTU", velsavel.ErrorMsg);
    }

    [Fact]
    public void ReceiptPrinter033_ElzabPrintsItemsFooterAndBuyerNip()
    {
        var elzab = Printer<Elzab>();
        elzab.NumerNip = "5260250274";
        Assert.True(elzab.PrintReceipt(25, 30, DiscountType.Precentage, 5));

        var lines = Log();
        Assert.Contains("pReceiptItemEx 1 \"Chleb\" VAT D qty=2000/1000 szt price=3.50 value=7.00 msg=0", lines);
        Assert.Contains("pReceiptItemEx 1 \"Kawa\" VAT A qty=1000/1000 szt price=20.00 value=20.00 msg=1", lines);
        Assert.Contains("pWriteFooterLines \"Dziękujemy\" \"\" \"\"", lines);
        Assert.Contains("pReceiptPurchaserNIP 5260250274", lines);
        Assert.Contains("ReceiptEnd discount=5 items=2 total=27.00 payment=0.00", lines);
        Assert.Contains("OpenDrawer 1", lines);
    }

    [Fact]
    public void ReceiptPrinter033_ElzabNextReceiptSendsOnlyItsOwnLines()
    {
        var elzab = Printer<Elzab>();
        Assert.True(elzab.PrintReceipt(27, 27));
        int first = Log().Length;
        elzab.AddItem("Mleko", "D", 3, 1, "szt", 3);
        Assert.True(elzab.PrintReceipt(3, 3));
        Assert.DoesNotContain(Log().Skip(first), l => l.Contains("Chleb") || l.Contains("Dziękujemy"));
        Assert.Contains(Log().Skip(first), l => l.Contains("\"Mleko\""));
    }

    [Fact]
    public void ReceiptPrinter033_ElzabSendsFractionalQuantityInThousandths()
    {
        var elzab = new Elzab { PortName = "COM3", BaudRate = 9600 };
        elzab.AddItem("Ser", "A", 40, 1.005, "kg", 40.2);
        Assert.True(elzab.PrintReceipt(40.2, 40.2));
        Assert.Contains(Log(), l => l.Contains("\"Ser\" VAT A qty=1005/1000 kg"));
    }

    [Fact]
    public void ReceiptPrinter033_ElzabDailyReportAndDrawer()
    {
        var elzab = new Elzab { PortName = "com4", BaudRate = 9600 };
        Assert.True(elzab.DailyReport());
        Assert.True(elzab.OpenDrawer());
        Assert.Equal(new[] { "CommunicationInit port=COM4 speed=9600 timeout=5", "OpenDrawer 1", "CommunicationEnd" }, Log().Skip(3));
        Assert.StartsWith("DailyReport unconditionally=1 receipts=", Log()[1]);
    }

    [Fact]
    public void ReceiptPrinter033_ElzabFailsWithPrinterMessageAndRefusesCashDiscount()
    {
        var elzab = Printer<Elzab>();
        elzab.PortName = "COM0";
        Assert.False(elzab.PrintReceipt(27, 27));
        Assert.Equal("Błędny numer portu lub prędkość", elzab.ErrorMsg);
        Assert.Throws<Exception>(() => elzab.PrintReceipt(27, 27, DiscountType.Cash, 1));
    }

    [Fact]
    public void ReceiptPrinter033_NovitusNeedsDriverName()
    {
        Assert.Throws<ReceiptException>(() => new Novitus { PortName = "COM1" }.PrintReceipt(0, 0));
    }

    private class ReceiptProbe : Receipt
    {
        public List<string> Names => items.Select(i => i.Name).ToList();
    }

    [Fact]
    public void ReceiptPrinter033_AddItemCutsNameTo40AndKeepsOrder()
    {
        var receipt = new ReceiptProbe();
        receipt.AddItem(new string('a', 45), "A", 1, 1, "szt", 1);
        receipt.AddItem("Chleb", "A", 1, 1, "szt", 1);
        Assert.Equal(new[] { new string('a', 40), "Chleb" }, receipt.Names);
        Assert.Throws<NullReferenceException>(() => receipt.AddItem(null, "A", 1, 1, "szt", 1));
    }
}
