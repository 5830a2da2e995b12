/*
 * Prints receipts, runs the daily report and opens the drawer through a COM fiscal-printer driver
 * object from the JaldeVo library. Connect builds a new driver object, configures it, opens it and
 * resets the port; every public operation connects, does its work and calls Disconnect, which
 * clears isConnected. PrintReceipt sends items, then buyer NIP, footer lines and a summary that
 * closes the receipt, with FinalizeReceipt(0) when closing fails. A failure anywhere leaves result
 * false and copies the driver's native error text into errorMsg, and the item list, footer list
 * and NIP are reset after every receipt.
 */
namespace ReceiptPrinter
{
    /// <summary>
    /// Obsługa drkuarek fiskalnych firmy Novitus.
    /// </summary>
    public class Novitus : Receipt, IReceiptExt, IReceiptBasic, INip
    {
        public int FooterLineLength => 40;

        public int SupportedFooterlLines => 3;

        public string[] SupportedPrinters { get; } = new[]
        {
            "WIKING PL 1.0",
            "WIKING PL 2.0",
            "WIKING PL 3.0",
            "VENTO PL 1.0",
            "VIVO PL 2.0",
            "QUATRO PL 1.0"
        };

        /// <summary>
        /// Set by Connect and cleared by Disconnect; DailyReport and OpenDrawer use it to skip
        /// connecting again.
        /// </summary>
        private bool isConnected = false;

        /// <summary>
        /// Replaced with a new driver object on every Connect.
        /// </summary>
        private JaldeVo.IOICFiscalPrinter print;

        /// <summary>
        /// Outcome of the last PrintReceipt; DailyReport uses its own local of the same name and
        /// does not touch this field.
        /// </summary>
        private bool result = true;

        public string NumerNip { get; set; }

        /// <summary>
        /// Łączy i inicjuje sterownik.
        /// </summary>
        /// <returns>Informacja czy udało sie nawiązać połączenie.</returns>
        private bool Connect()
        {
            // Thrown before any driver object exists, so print keeps its earlier value.
            if (string.IsNullOrEmpty(PrinterDriver))
            {
                throw new ReceiptException("Proszę podać nazwę sterownika drukarki.");
            }

            errorMsg = "";
            print = new JaldeVo.PELSATRAFiscalPrinterClass();
            //ustawienia początkowe
            print.PrinterDriver = PrinterDriver;
            print.PortName = this.portName;
            print.UseExternalDisplay = true;
            // Speed is fixed at 9600 here; the baud rate set on the object is not passed to the
            // driver.
            print.PortConfigString = "Speed=9600;DataBits=8;StopBits=1;Parity=N;FlowControl=X;Timeout=5000";
            print.Timeout = 10000;
            print.Active = true;
            isConnected = print.Open();
            if (isConnected)
            {
                // After a successful open, any receipt still open on the device is aborted and the
                // port reset after a 100 ms pause.
                print.AbortReceipt();
                System.Threading.Thread.Sleep(100);
                print.ResetPort(); //resetuj połączenie z portem COM
            }
            else
            {
                errorMsg = print.LastErrorMessage;
            }
            return isConnected;
        }

        /// <summary>
        /// Wysłanie raportu dobowego.
        /// </summary>
        /// <returns>Informacja czy poprawnie wysłano raport.</returns>
        public bool DailyReport()
        {
            if (!isConnected)
            {
                Connect();
            }
            // Connect's return value is ignored, so a failed open still reaches this call on the
            // new driver object.
            var result = print.DailyReport();
            // Waits one second after the report before closing the port.
            System.Threading.Thread.Sleep(1000);

            Disconnect();
            return result;
        }

        /// <summary>
        /// Rozłącza.
        /// </summary>
        private void Disconnect()
        {
            isConnected = false;
            print.Close();
        }

        /// <summary>
        /// Otwiera szufladę.
        /// </summary>
        public bool OpenDrawer()
        {
            // Opens a connection when none is open and closes it afterwards.
            if (!isConnected && !Connect())
            {
                return false;
            }
            // Drawer 0 is opened; the driver's answer becomes the return value after
            // disconnecting.
            var opened = print.OpenDrawer(0);
            Disconnect();
            return opened;
        }

        /// <summary>
        /// Pobiera wydruk paragonu.
        /// </summary>
        /// <param name="totalSale">Wielkość sprzedaży.</param>
        /// <param name="cash">Należność od klienta (gotówka).</param>
        /// <returns>Informacja czy udało się wydrukować paragon.</returns>
        public bool PrintReceipt(double totalSale, double cash)
        {
            return PrintReceipt(totalSale, cash, DiscountType.None, 0);
        }

        /// <summary>
        /// Pobiera wydruk paragonu.
        /// </summary>
        /// <param name="totalSale">Wielkość sprzedaży.</param>
        /// <param name="cash">Należność od klienta (gotówka).</param>
        /// <param name="disType">Typ rabatu.</param>
        /// <param name="discount">Wielkość rabatu.</param>
        /// <returns>Informacja czy udało się wydrukować paragon.</returns>
        public bool PrintReceipt(double totalSale, double cash, DiscountType disType, double discount)
        {
            // Reset first so a failed Connect or OpenReceipt is reported as false.
            result = false;
            // Connects every time, even when isConnected is already true.
            if (Connect())
            {
                result = print.OpenReceipt();
                if (result)
                {
                    foreach (var item in items)
                    {
                        if (item.DiscountType == DiscountType.None)
                        {
                            result = print.ReceiptItem(item.Name, item.TaxRate, (decimal)item.Price, item.Quantity, item.Unit, (decimal)item.Value);
                        }
                        else
                        {
                            // A cash discount maps to the without-tax discount type; every other
                            // non-None type maps to percent.
                            result = print.ReceiptItemEx(item.Name, item.TaxRate, (decimal)item.Price, item.Quantity, item.Unit, (decimal)item.Value, (decimal)item.Discount,
                                (item.DiscountType == DiscountType.Cash) ? JaldeVo.OICFPDiscountType.OICFP_DISCONTTYPE_DISCWOTAX : JaldeVo.OICFPDiscountType.OICFP_DISCONTTYPE_DISCPERCENT);
                        }
                        // The first rejected item stops the loop and leaves result false, which
                        // skips the NIP, footer and summary steps.
                        if (!result) break;
                    }

                    if (result)
                    {
                        if (!string.IsNullOrWhiteSpace(NumerNip))
                            print.PrintCustomerIdentifier(JaldeVo.OICFPBuyerTaxPayerIDType.OICFP_BIT_NIP, NumerNip);

                        #region Opisy FooterItems
                        if (footerItems != null)
                        {
                            for (int i = 0; i < footerItems.Count; i++)
                            {
                                // Entries beyond SupportedFooterlLines (3) are not sent.
                                if (i >= SupportedFooterlLines)
                                    break;

                                print.set_FooterTxtSections(i, footerItems[i].Text);
                            }
                        }
                        #endregion


                        var summary = print.CreateReceiptSummary();
                        // The receipt total on the summary comes from totalSale, not from summing
                        // the item values.
                        summary.Amounts.Add((int)JaldeVo.OICFPAmountQualifier.OICFP_AQ_TOTAL, "Suma", (decimal)totalSale, "Wartość paragonu");
                        if (!string.IsNullOrEmpty(receiptSystemNumber))
                        {
                            summary.SystemNumber = receiptSystemNumber;
                        }

                        if (disType != DiscountType.None)
                        {
                            // Same mapping as for items: cash gives the without-tax type, anything
                            // else percent.
                            summary.DiscountType = (disType == DiscountType.Cash) ? JaldeVo.OICFPDiscountType.OICFP_DISCONTTYPE_DISCWOTAX : JaldeVo.OICFPDiscountType.OICFP_DISCONTTYPE_DISCPERCENT;
                            summary.DiscountValue = (double)discount;
                        }

                        summary.EndType = JaldeVo.OICFPReceiptEndType.OICFP_RECEND_CASH;

                        // Assigns and tests in one step; when closing fails, FinalizeReceipt(0) is
                        // called and result stays false.
                        if (!(result = print.CloseReceiptEx2(summary)))
                        {
                            print.FinalizeReceipt(0);
                        }
                    }
                }
            }
            // When Connect fails, result is false and the message is taken from the driver.
            if (!result)
            {
                errorMsg = print.LastNativeErrorMessage;
            }
            Disconnect();

            items.Clear();
            if (footerItems != null)
            {
                footerItems.Clear();
            }
            // Cleared so the buyer's NIP is not printed on the next receipt.
            NumerNip = string.Empty;

            return result;
        }
    }
}
