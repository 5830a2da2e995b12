/*
 * Printer configuration: serial-port parameters typed with System.IO.Ports, alongside driver,
 * cashier, cash register, drawer, discount and printout options. FakePrinter receives it only to
 * choose article names.
 */
using System.IO.Ports;

namespace RemoteBillPrinter
{
    public interface IPrinterSettings
    {
        bool PrintFV { get; set; }
        GrupaSterownikow GrupaSterownikow { get; set; }
        string Driver { get; set; }
        string Printer { get; set; }
        int BaudRate { get; set; }
        int DataBits { get; set; }
        Handshake FlowControl { get; set; }
        Parity Parity { get; set; }
        StopBits StopBits { get; set; }
        string COM { get; set; }
        string SystemNumber { get; set; }
        string CashierName { get; set; }
        string CashName { get; set; }
        bool DiscountLocal { get; set; }
        bool OpenDrawer { get; set; }
        int Printout { get; set; }
        /// <summary>
        /// An int code, not a System.Text.Encoding instance.
        /// </summary>
        int Encoding { get; set; }
        
    }
}
