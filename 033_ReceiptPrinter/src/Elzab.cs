/*
 * Prints fiscal receipts, runs the daily report and opens the cash drawer by calling native
 * functions of elzabdr.dll through P/Invoke with stdcall. Each public operation opens a serial
 * connection with CommunicationInit, issues its device calls and closes the connection with
 * CommunicationEnd, so no connection outlives a call. PrintReceipt runs a fixed order: cancel,
 * begin, one call per item, footer lines, buyer NIP, end, drawer. The shared field wynik carries
 * the return code from step to step, and a nonzero code stops the later steps and is turned into
 * errorMsg. The item and footer lists are filled by the caller before printing and are emptied
 * afterwards.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace ReceiptPrinter
{
    /// <summary>
    /// Obsługa drkuarek fiskalnych firmy ELZAB.
    /// </summary>
    public class Elzab : Receipt, IReceiptBasic, INip
    {
        /// <summary>
        /// Last return code from the library; zero means success, and PrintReceipt checks it after
        /// each step to decide whether to go on.
        /// </summary>
        private int wynik;

        public int FooterLineLength => 40;

        /// <summary>
        /// Three lines, matching the three text arguments that pWriteFooterLines takes.
        /// </summary>
        public int SupportedFooterlLines => 3;

        /// <summary>
        /// A new array is built on every read of the property.
        /// </summary>
        public string[] SupportedPrinters => new[]
        {
            "Elzab (uniwer.)"
        };

        /// <summary>
        /// Each extern binds a library export of the same name; pointer parameters and
        /// StringBuilder parameters receive values written back by the library, which is why some
        /// declarations are unsafe.
        /// </summary>
        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int ChangeTime(int Hour, int Minute);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int CommunicationEnd();

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int CommunicationInit(int PortNo, int Speed, int Timeout);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int DailyReport(int Unconditionally);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern unsafe int DailyReportNumber(int* Number);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int EraseLines();

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int ErasePayments();

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int LockedArticlesReport();

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int MonthlyReport(int Fiscal, int Year, int Month);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int NumberReport(int Fiscal, int FirstNumber, int LastNumber);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int OpenDrawer(int Number);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int PackageItem(int Param, int Number, int Quantity, int Price);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int pCharsInArticleName(string Name);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int pControlPrintout(int Oper, string Name, int TaxRate);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int pDeviceName(StringBuilder Name);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern unsafe int pDisplayFP600(int Number, char* Caption);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int pDllAuthor(StringBuilder Auth);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int pDllVersion(StringBuilder Ver);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int PeriodReport(int Fiscal, int yy1, int mm1, int dd1, int yy2, int mm2, int dd2);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int pErrMessage(int Number, StringBuilder Message);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern unsafe int pFillLines(int Number, string Line, int* FreeLines);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int pFillPayment(int Number, string Name, int Total, int Rest);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int pReadClock(StringBuilder Time);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int pReadSelTotal(string Rate, StringBuilder Total);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int pReadTotal(StringBuilder Total);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int pReadUniqueNumber(StringBuilder Number);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int pReceiptItem(int Sprzed, string Nazwa, int Stawka, int Komunikat, int Ilosc, int MP, string Jedn, int Cena, int Wartosc);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int pReceiptItemEx(int Sprzed, string Nazwa, int Stawka, int Komunikat, int Ilosc, int MP, string Jedn, int Cena);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int PrintControl(int BeforePrinting);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int PrinterStatusReport();

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int PrintResume();

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int PrintSubtotal();

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern unsafe int ReadVAT(int* Ile, int* A, int* B, int* C, int* D, int* E, int* F, int* G);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int ReceiptBegin();

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int ReceiptCancel();

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int ReceiptConditions();

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int ReceiptEnd(int Disc);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern unsafe int ReceiptNumber(int* Number);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern unsafe int SetVAT(int* Ile, int A, int B, int C, int D, int E, int F, int G);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int WriteLineFeed(int Number);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int pReceiptPurchaserNIP(string nip);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int pWriteFooterLines(string linia1, string linia2, string linia3);

        public string NumerNip { get; set; }
        /// <summary>
        /// Wysłanie raportu dobowego.
        /// </summary>
        /// <returns>Informacja czy poprawnie wysłano raport.</returns>
        public bool DailyReport()
        {
            //1 - inicjalizacja kominikacji od wskazanym porcie
            CommunicationInit(int.Parse(portName.ToLower().Replace("com", "")), baudRate, 5);
            //2 - raport dobowy
            wynik = DailyReport(1);
            //3 - zamknij port
            CommunicationEnd();
            // The port is already closed at this point, so a failed report still releases it; the
            // return code of CommunicationInit is not stored, so only the report's own code
            // decides the result.
            if (wynik != 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Otwiera szufladę.
        /// </summary>
        /// <returns>Zawsz zwraca True. Nie wiemy czy działa.</returns>
        public bool OpenDrawer()
        {
            //1 - inicjalizacja kominikacji od wskazanym porcie
            CommunicationInit(int.Parse(portName.ToLower().Replace("com", "")), baudRate, 5);
            // The drawer call's return code is discarded, so the method reports true whatever the
            // device answered.
            OpenDrawer(1);
            //3 - zamknij port
            CommunicationEnd();
            return true;
        }

        /// <summary>
        /// Pobiera wydruk paragonu.
        /// </summary>
        /// <param name="totalSale">Wielkość sprzedaży.</param>
        /// <param name="cash">Należność od klienta (gotówka).</param>
        /// <returns>Informacja czy udało się wydrukować paragon.</returns>
        public bool PrintReceipt(double totalSale, double cash)
        {
            // Delegates with no discount, so the cash-discount check in the full overload never
            // fires from here.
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
            // Thrown before any port is opened, so no device state changes for a cash-discount
            // request.
            if (disType == DiscountType.Cash)
                throw new Exception("Ta funkcja nie ma zaimplementowanej oblusgi rabatu o typie gotówka!");

            //1 - inicjalizacja kominikacji od wskazanym porcie
            wynik = CommunicationInit(int.Parse(portName.ToLower().Replace("com", "")), baudRate, 5);
            if (wynik == 0)
            {
                // Its return code is not kept, so whatever it returns does not prevent
                // ReceiptBegin from running.
                ReceiptCancel();

                //2 - rozpochacie parafonu
                wynik = ReceiptBegin();
                if (wynik == 0)
                {
                    //3 - wysyłanie pozycji
                    for (int i = 0; i < items.Count; i++)
                    {
                        // Tax rate letter to number via char code: "A" gives 65-65+1 = 1, "B"
                        // gives 2. Quantity is sent in thousandths and price in hundredths,
                        // rounded, e.g. quantity 1.5 becomes 1500 and price 12.34 becomes 1234.
                        // The fourth argument is 1 for any item with a discount and 0 otherwise.
                        wynik = pReceiptItemEx(1, items[i].Name, items[i].TaxRate[0] - 65 + 1, (items[i].DiscountType == DiscountType.None) ? 0 : 1, (int)Math.Round(items[i].Quantity * 1000, 0), 3, items[i].Unit, (int)Math.Round(items[i].Price * 100, 0));
                        // Stops on the first rejected item; wynik keeps that item's code, so the
                        // footer, end and drawer steps are skipped and the code is reported.
                        if (wynik != 0)
                            break;
                    }

                    if (wynik == 0)
                    {
                        // Only the first three footer entries are sent; missing ones become empty
                        // strings, e.g. two entries send their texts plus "" as the third line.
                        if (footerItems != null && footerItems.Count > 0)
                        {
                            var l1 = footerItems.Count > 0 ? footerItems[0].Text : "";
                            var l2 = footerItems.Count > 1 ? footerItems[1].Text : "";
                            var l3 = footerItems.Count > 2 ? footerItems[2].Text : "";
                            pWriteFooterLines(l1, l2, l3);
                        }

                        // The NIP is sent only when it holds non-blank text; its return code is
                        // not checked.
                        if (!string.IsNullOrWhiteSpace(NumerNip))
                            pReceiptPurchaserNIP(NumerNip);

                        //4 - zakończenie paragonu
                        wynik = ReceiptEnd((int)discount);

                        if (!string.IsNullOrWhiteSpace(NumerNip))
                            pReceiptPurchaserNIP(NumerNip);

                        // Runs after ReceiptEnd without looking at wynik, and its own return code
                        // is discarded.
                        OpenDrawer(1);
                    }
                }
            }

            //5 - zamknij połączenie
            CommunicationEnd();

            // Both lists are emptied whether or not printing succeeded, so a failed receipt must
            // be rebuilt by the caller before a retry.
            items.Clear();
            if (footerItems != null)
            {
                footerItems.Clear();
            }

            if (wynik != 0)
            {
                // A 700-character buffer is handed to pErrMessage, which writes the text for the
                // failing code into it.
                var sb = new StringBuilder(700);
                pErrMessage(wynik, sb);
                // Stored so the caller can read the message after the false return.
                errorMsg = sb.ToString();
                return false;
            }

            return true;
        }

    }
}
