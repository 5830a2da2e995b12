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
            Elzab,
            VELSAVEL_ELZAB
        }

        /// <summary>
        /// Status bits of the printer's answer to ENQ (0x60 | FSK 8 | CMD 4 | PAR 2 | TRF 1): the last
        /// transaction was completed, the last command was carried out.
        /// </summary>
        public enum PrinterStatusEx : byte
        {
            ENQ_STATUS_READY = 0x01,
            ENQ_STATUS_PRINTER_OK = 0x04
        }

        /// <summary>
        /// Status bits of the answer to DLE (0x70 | ONL 4 | PE 2 | ERR 1): the error that keeps the
        /// printer off line.
        /// </summary>
        public enum DeviceStatusEx : byte
        {
            DLE_STATUS_ERROR_TYPE_OFFLINE = 0x01
        }

        /// <summary>
        /// The number of lines given to BillBegin; 0 leaves it open, as a standard receipt does.
        /// </summary>
        public enum BillType : byte
        {
            STANDARD = 0
        }

        private TPVelsavel printer;

        public ThermalPrinter(Printer printer, byte com)
        {
            // Only Velsavel and VELSAVEL_ELZAB create a driver; for Elzab the field stays null, so
            // any member other than Disconnect will throw a NullReferenceException.
            switch (printer)
            {
                case Printer.Velsavel:
                case Printer.VELSAVEL_ELZAB:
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
        public byte GetStateENQ { get { return printer.GetStateENQ; } }
        public byte GetStateDLE { get { return printer.GetStateDLE; } }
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
