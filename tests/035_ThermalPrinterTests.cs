using System;
using System.IO;
using Xunit;
using TP = ThermalPrinter.ThermalPrinter;

/// <summary>
/// 035 over 031, whose native half is the stand-in libVelsavelNative.so; it records what it was sent
/// to the file named by VELSAVEL_LOG.
/// </summary>
[Collection("FiscalPrinters")]
public class ThermalPrinter035Tests : IDisposable
{
    private readonly string log = Path.GetTempFileName();
    private readonly TP printer;

    public ThermalPrinter035Tests()
    {
        Environment.SetEnvironmentVariable("VELSAVEL_LOG", log);
        printer = new TP(TP.Printer.VELSAVEL_ELZAB, 4);
    }

    public void Dispose()
    {
        printer.Disconnect();
        Environment.SetEnvironmentVariable("VELSAVEL_LOG", null);
        File.Delete(log);
    }

    [Fact]
    public void ReceiptIsPrintedAndTheStatusShowsItCompleted()
    {
        Assert.True(printer.BillBegin((byte)TP.BillType.STANDARD));
        Assert.True(printer.BillAddPosition(1, "Żarówka", 2, 'A', 1.5f, 3f));
        Assert.True(printer.BillAddPosition(2, "Olej", 1, 'A', 10f, 10f, 1, 10));
        Assert.True(printer.BillEnd(0, "010", 20, 12, "#17"));
        byte enq = printer.GetStateENQ;
        Assert.NotEqual(0, enq & (byte)TP.PrinterStatusEx.ENQ_STATUS_READY);
        Assert.NotEqual(0, enq & (byte)TP.PrinterStatusEx.ENQ_STATUS_PRINTER_OK);
        Assert.Equal(0, printer.GetStateDLE & (byte)TP.DeviceStatusEx.DLE_STATUS_ERROR_TYPE_OFFLINE);
        string wydruk = File.ReadAllText(log);
        Assert.Contains("Żarówka  x2000 = 300", wydruk);
        Assert.Contains("TOTAL 12.00 code 010", wydruk);
    }

    [Fact]
    public void WrongTotalIsRefusedWithTheDriversErrorText()
    {
        printer.BillBegin(0);
        printer.BillAddPosition(1, "Olej", 1, 'A', 10f, 10f);
        Assert.False(printer.BillEnd(0, "010", 20, 11));
        Assert.Equal("Printer: total differs Lib:command refused", printer.GetStateDescription);
        Assert.True(printer.BillEnd());
        Assert.Contains("RECEIPT CANCELLED", File.ReadAllText(log));
    }

    [Fact]
    public void EndWithoutLinesThrows()
    {
        printer.BillBegin(0);
        Assert.Throws<Exception>(() => printer.BillEnd(0, "010", 1, 1));
        printer.BillEnd();
    }

    [Fact]
    public void DailyReportIsPrinted()
    {
        Assert.True(printer.PrintRaportDay());
        Assert.Contains("DAILY REPORT", File.ReadAllText(log));
    }

    [Fact]
    public void DisplayGetsTheTextInMazovia()
    {
        printer.LCD = "Dzień dobry";
        Assert.Contains("[display 2: Dzień dobry]", File.ReadAllText(log));
    }

    [Fact]
    public void ClockAndVersionComeFromThePrinter()
    {
        Assert.InRange(printer.DateTime, DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
        Assert.Equal("VELSAVEL stand-in v.1.00", printer.PrinterVersion);
    }

    [Fact]
    public void PaperFeedOnlyFromZeroToTwentyLines()
    {
        Assert.True(printer.PullPaper(20));
        Assert.False(printer.PullPaper(21));
        Assert.DoesNotContain("Feed 21", File.ReadAllText(log));
    }
}
