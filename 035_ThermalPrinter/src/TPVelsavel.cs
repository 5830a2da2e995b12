/*
 * Wraps one Velsavel.DfThermal connection, opened in the constructor, so that each IThermalPrinter
 * member becomes a single library call. Money leaves as whole hundredths, and names, header and
 * display text pass through Win2Maz first. A bill needs a fixed order: BillBegin zeroes the
 * position counter, each BillAddPosition raises it, and the paying BillEnd overloads throw while
 * it is still zero. After Disconnect the field is null, so any later member throws
 * NullReferenceException.
 */
using System;

namespace ThermalPrinter
{
    /// <summary>
    /// Velsavel driver around DfThermal; the port is opened in the constructor and stays open until
    /// Disconnect or finalization.
    /// </summary>
    public class TPVelsavel : IThermalPrinter
    {
        Velsavel.DfThermal printer = new Velsavel.DfThermal();
        /// <summary>
        /// Counts positions since the last BillBegin; it rises before the printer call, so a line
        /// the printer rejects still counts.
        /// </summary>
        private int positioins;

        public TPVelsavel(byte com)
        {
            printer.Connect(com);
        }

        /// <summary>
        /// Runs only if Disconnect left the field set; exceptions are swallowed because one
        /// escaping a finalizer would end the process.
        /// </summary>
        ~TPVelsavel()
        {
            try
            {
                if (printer != null) printer.Disconnect();
                printer = null;
            }
            catch (Exception)
            { }
        }

        public DateTime DateTime
        {
            get
            {
                // If SendCk fills nothing, the zeros stay and new DateTime throws
                // ArgumentOutOfRangeException, as year, month and day must be at least 1.
                ushort year = 0, month = 0, day = 0, hour = 0, min = 0, sec = 0;
                printer.SendCk(ref year, ref month, ref day, ref hour, ref min, ref sec);
                return new DateTime(year, month, day, hour, min, sec);
            }
        }

        public string BillHeader { get { return null; } set { printer.SetHdr(1, printer.Win2Maz(value)); } }
        public string NIP { get { return null; } }
        public decimal[] PTU { get { return null; } }
        /// <summary>
        /// An empty string clears the display instead of being sent; null throws on Length.
        /// </summary>
        public string LCD { set { if (value.Length <= 0) printer.ClearDSP(); else printer.DSP(2, printer.Win2Maz(value)); } }
        public string PrinterVersion
        {
            get
            {
                string version = "", date = "";
                printer.IdRq(ref version, ref date);
                return version + " v." + date;
            }
        }
        public byte GetStateENQ { get { return printer.ENQ(); } }
        public byte GetStateDLE { get { return printer.DLE(); } }

        public string GetStateDescription
        {
            get
            {
                // These locals shadow the field, hence this.printer; the text is looked up for the
                // error number that ErNRq returns.
                string printer = "", lib = "";
                this.printer.ErrorDescription(this.printer.ErNRq(), ref printer, ref lib);
                return "Printer: " + printer + " Lib:" + lib;
            }
        }

        public bool BillBegin(byte positionQuantity)
        {
            positioins = 0;
            return printer.TrsHdr(positionQuantity, 0, "", "", "");
        }
        public bool BillBegin(byte positionQuantity, string text)
        {
            positioins = 0;
            return printer.TrsHdr(positionQuantity, 0, "", "", "");
        }
        public bool BillEnd()
        {
            return printer.TrsExitCancel();
        }
        public bool BillEnd(int rebate, string code, double amount, double total)
        {
            if (positioins <= 0) throw new Exception("Błędna ilość pozycji");
            // Amounts go out as hundredths: 12.34 times 100 can land near 1233.9999, rounding to
            // two digits gives 1234.00 and the cast keeps 1234.
            return printer.TrsExitOkStd((byte)rebate, code, (uint)Math.Round(amount * 100, 2), (int)Math.Round(total * 100, 2));
        }
        public bool BillEnd(int rebate, string code, double amount, double total, string text)
        {
            if (positioins <= 0) throw new Exception("Błędna ilość pozycji");
            return printer.TrsExitOkExt((byte)rebate, 1, 0, code, text, "", "", (uint)Math.Round(amount * 100, 2), (int)Math.Round(total * 100, 2));
        }
        public bool BillEnd(int rebate, string code, double amount, double total, string text, int rebate2, int rebate3, bool sumary)
        {
            if (positioins <= 0) throw new Exception("Błędna ilość pozycji");
            // Math.Round without digits rounds to a whole number with halves to even, so 1234.5 is
            // sent as 1234.
            return printer.TrsExitOkFull((byte)rebate, 1, 0, (byte)rebate2, (byte)(sumary ? 1 : 0), code, text, "", "", (uint)Math.Round(amount * 100), (int)Math.Round(total * 100), (uint)rebate3);
        }

        public bool BillAddPosition(byte position, string name, float quantity, char vat, float price, float totalPrice)
        {
            // A null name throws NullReferenceException here rather than this message.
            if(name.Length <= 0) throw new Exception("Błędna nazwa towaru.");
            if(quantity <= 0) throw new Exception("Błędna ilość towaru.");
            if(price <= 0) throw new Exception("Błędna cena towaru.");
            positioins++;
            // ToString follows the current culture, so a decimal comma is swapped for a dot: 1.5
            // written as "1,5" is sent as "1.5"; price 2.5 is sent as 250.
            return printer.TrsLnSmp(position, printer.Win2Maz(name), quantity.ToString().Replace(",", "."), vat, (uint)Math.Round(price * 100), (uint)Math.Round(totalPrice * 100));
        }
        public bool BillAddPosition(byte position, string name, float quantity, char vat, float price, float totalPrice, byte rabateType, float rebate)
        {
            // Unlike the shorter overload, no argument is checked before the counter rises.
            positioins++;
            return printer.TrsLnExt(position, rabateType, printer.Win2Maz(name), quantity.ToString().Replace(",", "."), vat, (uint)Math.Round(price * 100), (uint)Math.Round(totalPrice * 100), (uint)rebate);
        }

        public bool PrintRaportDay()
        {
            return printer.DayRepStd();
        }

        public bool PrintRaport(DateTime fromDate, DateTime toDate)
        {
            return false;
        }

        public bool PullPaper(int lines)
        {
            // Counts outside 0 to 20 return false without reaching the printer, and values in
            // range fit the byte cast.
            if(lines < 0 || lines > 20)
                return false;
            return printer.Feed((byte)lines);
        }

        public bool GetLastCmdState()
        {
            return printer.LastCmdOk();
        }

        public void Disconnect()
        {
            // Clearing the field lets the finalizer skip a second Disconnect.
            if(printer !=  null) printer.Disconnect();
            printer = null;
        }
    }
}
