using System;

namespace ThermalPrinter
{
    /// <summary>
    /// Facade over a concrete printer driver; every member forwards to the driver chosen in the
    /// constructor.
    /// </summary>
    public class ThermalPrinter : IThermalPrinter
    {
        public enum Printer
        {
            Velsavel,
            Elzab
        }

        private TPVelsavel printer;

        public ThermalPrinter(Printer printer, byte com)
        {
            // Only Velsavel creates a driver; for Elzab the field stays null, so any member other
            // than Disconnect will throw a NullReferenceException.
            switch (printer)
            {
                case Printer.Velsavel:
                    this.printer = new TPVelsavel(com);
                    break;
                case Printer.Elzab:
                    break;
            }
        }

        /// <summary>
        /// Safe to call twice; after it every forwarding member throws because the driver reference
        /// is null.
        /// </summary>
        public void Disconnect()
        {
            if (printer != null) printer.Disconnect();
            printer = null;
        }

        public DateTime DateTime { get { return printer.DateTime; } }
        /// <summary>
        /// The setter ignores its value, so setting the header through this class never reaches the
        /// printer.
        /// </summary>
        public string BillHeader { get { return printer.BillHeader; } set { } }
        public string NIP { get { return null; } }
        public decimal[] PTU { get { return null; } }
        public string LCD { set { printer.LCD = value; } }
        public string PrinterVersion { get { return printer.PrinterVersion; } }
        public int GetStateENQ { get { return printer.GetStateENQ; } }
        public int GetStateDLE { get { return printer.GetStateDLE; } }
        public string GetStateDescription { get { return printer.GetStateDescription; } }

        /// <summary>
        /// Both BillBegin overloads reset the driver's item counter, so a new receipt must start
        /// here before BillEnd can succeed.
        /// </summary>
        public bool BillBegin(byte positionQuantity) { return printer.BillBegin(positionQuantity); }
        public bool BillBegin(byte positionQuantity, string text) { return printer.BillBegin(positionQuantity, text); }
        public bool BillEnd() { return printer.BillEnd(); }
        public bool BillEnd(int rebate, string code, double amount, double total) { return printer.BillEnd(rebate, code, amount, total); }
        public bool BillEnd(int rebate, string code, double amount, double total, string text) { return printer.BillEnd(rebate, code, amount, total, text); }
        public bool BillEnd(int rebate, string code, double amount, double total, string text, int rebate2, int rabat3, bool sumary) { return printer.BillEnd(rebate, code, amount, total, text, rebate2, rabat3, sumary); }
        public bool BillAddPosition(byte position, string name, float quantity, char vat, float price, float totalPrice) { return printer.BillAddPosition(position, name, quantity, vat, price, totalPrice); }
        public bool BillAddPosition(byte position, string name, float quantity, char vat, float price, float totalPrice, byte rabateType, float rebate) { return printer.BillAddPosition(position, name, quantity, vat, price, totalPrice, rabateType, rebate); }
        public bool PrintRaportDay() { return printer.PrintRaportDay(); }
        public bool PrintRaport(DateTime fromDate, DateTime toDate) { return printer.PrintRaport(fromDate, toDate); }
        public bool PullPaper(int lines) { return printer.PullPaper(lines); }
        public bool GetLastCmdState() { return printer.GetLastCmdState(); }
    }
}
