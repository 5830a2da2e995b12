using System;

namespace Examples
{
    // 035_ThermalPrinter over 031_Velsavel, whose native half is the stand-in libVelsavelNative.so
    // (it records each command to $VELSAVEL_LOG or standard output):
    // mono examples/bin/Debug/Examples.exe thermalprinter [com-number]
    [Example("thermalprinter")]
    internal static class ThermalPrinterExample
    {
        public static int Run(string[] args)
        {
            byte com = args.Length > 0 ? byte.Parse(args[0]) : (byte)1;
            var printer = new ThermalPrinter.ThermalPrinter(ThermalPrinter.ThermalPrinter.Printer.Velsavel, com);
            try
            {
                Console.WriteLine("Drukarka: " + printer.PrinterVersion + ", zegar " + printer.DateTime);
                printer.LCD = "Dzień dobry";
                bool ok = printer.BillBegin((byte)ThermalPrinter.ThermalPrinter.BillType.STANDARD)
                          && printer.BillAddPosition(1, "Olej silnikowy", 2, 'A', 59.99f, 119.98f)
                          && printer.BillAddPosition(2, "Żarówka H7", 1, 'A', 20f, 20f, 1, 2)
                          && printer.BillEnd(0, "010", 150, 139.58, "#PF/1");
                Console.WriteLine("Paragon: " + (ok ? "wydrukowany" : "odrzucony: " + printer.GetStateDescription));
                Console.WriteLine("ENQ 0x" + printer.GetStateENQ.ToString("X2") + ", DLE 0x" + printer.GetStateDLE.ToString("X2"));
                Console.WriteLine("Raport dobowy: " + printer.PrintRaportDay());
                Console.WriteLine("Wysuw papieru: " + printer.PullPaper(3));
                return ok ? 0 : 1;
            }
            finally
            {
                printer.Disconnect();
            }
        }
    }
}
