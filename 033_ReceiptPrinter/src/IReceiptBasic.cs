/*
 * Declares a receipt-printer contract: serial-port settings and cashier data are given through
 * write-only properties, then items and footer lines are added before PrintReceipt, DailyReport or
 * OpenDrawer run, each returning a bool, with ErrorMsg readable afterwards.
 */
using System.IO.Ports;

namespace ReceiptPrinter
{
    public interface IReceiptBasic
    {
        bool AddFooterText(string text);
        bool AddItem(string name, string taxRate, double price, double quantity, string unit, double value);
        /// <summary>
        /// In Receipt, the six-argument overload forwards here with DiscountType.None and discount
        /// 0, and names longer than 40 characters are cut to 40.
        /// </summary>
        bool AddItem(string name, string taxRate, double price, double quantity, string unit, double value, DiscountType disType, double discount);
        bool DailyReport();
        bool OpenDrawer();
        bool PrintReceipt(double totalSale, double cash);
        bool PrintReceipt(double totalSale, double cash, DiscountType disType, double discount);

        int BaudRate { set; }
        string CashierName { set; }
        string CashName { set; }
        int DataBits { set; }
        string ErrorMsg { get; }
        Handshake FlowControl { set; }
        int FooterLineLength { get; }
        Parity Parity { set; }
        string PortName { set; }
        string PrinterDriver { get; set; }
        string ReceiptSystemNumber { set; }
        StopBits StopBits { set; }
        int SupportedFooterlLines { get; }
        string[] SupportedPrinters { get; }
    }
}
