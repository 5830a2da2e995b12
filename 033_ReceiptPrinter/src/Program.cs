using System;

namespace ReceiptPrinter
{
    public static class Program
    {
        /// <summary>
        /// Punkt wejściowy dla programu.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {

            // Calling the four-argument overload with 0 for both amounts prints a receipt from
            // whatever items the base class holds, with no discount.
            var receipt = new Velsavel();

            // The port may be given as the first argument; COM1 when none is.
            receipt.PortName = args.Length > 0 ? args[0] : "COM1";
            receipt.BaudRate = 9600;

            receipt.PrintReceipt(0, 0, 0, 0);

            System.Console.WriteLine("Koniec...");
            System.Console.ReadLine();
        }
    }
}
