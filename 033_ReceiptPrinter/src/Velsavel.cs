/*
 * Prints receipts, runs the daily report and opens the drawer through the AxThermalLib ActiveX
 * control, created with CreateControl when needed and disposed on Disconnect. Connect opens the
 * port and sends an opening command with the cash and cashier names. PrintReceipt then sends a
 * header, one line per item with amounts as dot-decimal strings, an optional summary discount, up
 * to three extra lines that can carry the buyer NIP, and the closing transaction call. The field
 * result carries the last return code between calls, zero meaning success, and GetErrorMsg turns a
 * nonzero code into a Polish message. Short sleeps give the device time between item lines and
 * after closing.
 */
using AxTHERMALLIBLib;
using System;

namespace ReceiptPrinter
{
    /// <summary>
    /// Obsługa drkuarek fiskalnych firmy Velsavel.
    /// </summary>
    public class Velsavel : Receipt, IReceiptBasic, INip
    {
        /// <summary>
        /// Null between operations; Connect creates it and Disconnect and GetVersion dispose it and
        /// set it back to null.
        /// </summary>
        private AxThermalLib printer;
        /// <summary>
        /// Last return code from the control; PrintReceipt and DailyReport read it after each step
        /// to decide whether to go on and what to report.
        /// </summary>
        private int result;

        public int FooterLineLength => 40;

        /// <summary>
        /// Two, although PrintReceipt can send up to three extra lines to THLAddLines.
        /// </summary>
        public int SupportedFooterlLines => 2;


        public string[] SupportedPrinters => new[]
        {
            "Velsavel (Thermal)"
        };

        public string NumerNip { get; set; }

        #region IReceiptBasic

        /// <summary>
        /// Pobiera wersję sterownika przez ActiveX. Funkcja obejście problemu ze zdarzeniami.
        /// </summary>
        /// <returns>Wersja.</returns>
        public int GetVersion()
        {
            try
            {
                if (printer == null)
                {
                    printer = new AxThermalLib();
                    // The ActiveX control must be created before any of its methods are called.
                    printer.CreateControl();
                }
                return printer.ThermalLibGetVersion();
            }
            finally
            {
                printer.Dispose();
                printer = null;
            }
        }

        /// <summary>
        /// Łączy i inicjuje sterownik.
        /// </summary>
        [STAThread]
        private bool Connect()
        {
            if (printer == null)
            {
                printer = new AxThermalLib();
                printer.CreateControl();
            }
            errorMsg = "";
            // XON/XOFF is requested only when flowControl is Handshake.XOnXOff; a nonzero code
            // means the port did not open and stays in result for the caller.
            result = printer.THLOpenPortEx((this.flowControl == System.IO.Ports.Handshake.XOnXOff), this.portName, this.baudRate);
            if (result != 0)
            {
                return false;
            }
            // The code from this call stays in result, but Connect returns true anyway; in
            // PrintReceipt the header call overwrites it.
            result = printer.LBTREXITCAN(1, cashName, cashierName, receiptSystemNumber);
            return true;
        }

        /// <summary>
        /// Wysłanie raportu dobowego.
        /// </summary>
        /// <returns>Informacja czy poprawnie wysłano raport.</returns>
        public bool DailyReport()
        {
            // When Connect fails, result still holds the port-open code, so the method returns
            // false without sending the report.
            if (Connect())
            {
                // The return code decides what DailyReport returns.
                result = printer.LBDAYREP(5000, 0, "", "");
            }
            // Runs on both paths so the port is closed and the control released.
            Disconnect();
            return result == 0;
        }

        /// <summary>
        /// Rozłącza.
        /// </summary>
        [STAThread]
        private void Disconnect()
        {
            if (printer != null)
            {
                // The port is closed before the control is disposed, since closing needs a live
                // control.
                printer.THLClosePort();
                printer.Dispose();
                printer = null;
            }
        }

        /// <summary>
        /// ToString uses the current culture, so a comma decimal separator is replaced by a dot,
        /// e.g. 12.5 formatted as "12,5" is sent as "12.5".
        /// </summary>
        private string Format(double value)
        {
            return value.ToString().Replace(",", ".");
        }

        /// <summary>
        /// Builds a string of dots of the given length, e.g. 3 gives "..."; zero or a negative
        /// length gives "".
        /// </summary>
        private string GetEmptyStr(int length)
        {
            string result = "";
            for (int i = 0; i < length; i++)
            {
                result += ".";
            }
            return result;
        }

        /// <summary>
        /// Otwiera szufladę.
        /// </summary>
        public bool OpenDrawer()
        {
            // The connection is closed after the drawer command, so the next Connect can open the
            // port again.
            Connect();

            // The return code is not checked, so the method reports true whatever the device
            // answered.
            printer.LBDSP(1, "", "");

            Disconnect();

            return true;
        }

        private bool PrintFooter(double totalSale, double cash)
        {
            return true;
        }

        private bool PrintHeadAndPositions()
        {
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
        [STAThread]
        public bool PrintReceipt(double totalSale, double cash, DiscountType disType, double discount)
        {
            // A failed Connect skips every printing step; result then holds the port code, which
            // is reported below.
            if (Connect())
            {
                // A nonzero header code skips the items and closing call and goes straight to the
                // error report.
                result = printer.LBTRSHDR(0, 0, "", "", "");


                if (result == 0)
                {
                    for (int i = 0; i < items.Count; i++)
                    {
                        // Positions are numbered from 1, e.g. the first item is position 1; the
                        // item's discount type is sent as its enum value cast to short, and
                        // quantity, price, value and discount as dot-decimal strings.
                        result = printer.LBTRSLN((short)(i + 1), (short)items[i].DiscountType, 0, items[i].Name, Format(items[i].Quantity), items[i].TaxRate, Format(items[i].Price), Format(items[i].Value), Format(items[i].Discount), "");
                        // A 50 ms pause after each line, including one that fails.
                        System.Threading.Thread.Sleep(50);
                        if (result != 0)
                            break;
                    }

                    if (result == 0)
                    {
                        short disPos;
                        // Summary discount code: None gives 0, Cash gives 3, Precentage gives 1,
                        // and any other value falls back to 0.
                        switch (disType)
                        {
                            case DiscountType.None:
                                disPos = 0;
                                break;
                            case DiscountType.Cash:
                                disPos = 3;
                                break;
                            case DiscountType.Precentage:
                                disPos = 1;
                                break;
                            default:
                                disPos = 0;
                                break;
                        }

                        // The discount call's return code is not stored, so a rejected discount
                        // does not stop the receipt.
                        if (disType != DiscountType.None)
                            printer.THLAddRab(disPos, 0, Format(discount), "");

                        if (!string.IsNullOrWhiteSpace(NumerNip))
                        {
                            // The list is created here so the NIP line can be inserted even when
                            // the caller gave no footer.
                            if (footerItems == null)
                                footerItems = new System.Collections.Generic.List<FooterTextItem>();

                            // Inserted at index 0, so the NIP line comes first and the caller's
                            // lines shift down, e.g. two footer lines plus a NIP give three lines.
                            footerItems.Insert(0, new FooterTextItem() { Text = "NIP Nabywcy: " + NumerNip }); 
                        }

                        // Counts every footer entry; only the first three texts are passed, with
                        // "" for any that are missing.
                        var lLength = footerItems?.Count ?? 0;
                        var l1 = lLength > 0 ? footerItems?[0].Text : "";
                        var l2 = lLength > 1 ? footerItems?[1].Text : "";
                        var l3 = lLength > 2 ? footerItems?[2].Text : "";

                        // A failure here skips the closing call and is reported.
                        if (lLength > 0)
                            result = printer.THLAddLines((short)lLength, l1, l2, l3);

                     

                        // The first argument is 1 when a system number is set and 0 otherwise;
                        // totalSale and cash are sent as dot-decimal strings and the third amount
                        // is always "0".
                        if (result == 0)
                            result = printer.LBTRXEND1(!string.IsNullOrEmpty(receiptSystemNumber) ? (short)1 : (short)0, 0, 1, string.IsNullOrEmpty(receiptSystemNumber) ? "" : receiptSystemNumber, Format(totalSale), Format(cash), Format(0),  cashName, cashierName);
                        // A 750 ms pause after the closing step, whether or not it ran or
                        // succeeded.
                        System.Threading.Thread.Sleep(750);
                    }
                }
            }

            // Covers every failure path, including a port that did not open in Connect.
            if (result != 0)
            {
                errorMsg = GetErrorMsg(result);
            }
            Disconnect();

            // Emptying the footer list also removes the NIP line inserted above; NumerNip itself
            // is not reset, so it is printed again on the next receipt unless the caller clears
            // it.
            items.Clear();
            if (footerItems != null)
            {
                footerItems.Clear();
            }

            return result == 0;
        }

        #endregion
        /// <summary>
        /// Returns a fixed Polish message for each known negative or positive code; any other
        /// number, e.g. 10, gives the fallback text with the number appended.
        /// </summary>
        private string GetErrorMsg(int errNo)
        {
            switch (errNo)
            {
                case -38: return "przekroczona liczba użytych linii dodatkowych";
                case -37: return "przekroczona liczba użytych bonów";
                case -36: return "przekroczona liczba użytych czeków";
                case -35: return "przekroczona liczba użytych kart płatności";
                case -34: return "błędna wartość typu rabatu";
                case -33: return "przekroczona liczba użytych kaucji zwróconych";
                case -32: return "przekroczona liczba użytych kaucji pobranych";
                case -31: return "przekroczona liczba użytych form płatności";
                case -30: return "błędna wartość parametru Ps";
                case -20: return "zupełny brak odpowiedzi (w wyznaczonym czasie)";
                case -11: return "port jest już otwarty, a ktoś próbuje otworzyć jeszcze raz";
                case -10: return "port nie został otwarty, a ktoś próbuje wysłać lub odebrać dane";
                case -9: return "błąd ustawiania parametrów portu";
                case -8: return "błąd funkcji WriteFile (port)";
                case -7: return "błąd funkcji WriteFile (plik)";
                case -6: return "błąd funkcji ReadFile - dla portu";
                case -5: return "błąd funkcji ReadFile - dla pliku";
                case -4: return "błąd CreateFile(...) - w przypadku portu komunikacyjnego";
                case -3: return "błąd CreateFile(...) - w przypadku plików dyskowych";
                case -2: return "błąd allokacji pamięci";
                case -1: return "wystąpił błąd (kiedy nie jest konieczne bliższe sprecyzowanie rodzaju)";
                case 0: return "wszystko w porządku";
                case 1: return "Nie zainicjalizowany zegar RTC";
                case 2: return "Błąd bajtu kontrolnego";
                case 3: return "Zła ilość parametrów";
                case 4: return "Błąd danych";
                case 5: return "Błąd wykonania (zapisu) do zegara RTC lub Błąd odczytu zegara RTC";
                case 6: return "Błąd odczytu totalizerów, Błąd operacji z pamięci_ fiskalnej";
                case 7: return "Data wcześniejsza od daty ostatniego zapisu w pamięci fiskalnej";
                case 8: return "Błąd operacji - niezerowe totalizery !";
                case 9: return "Błąd operacji I/O (np.nie usunięta zwora serwisowa/nie przesłana baza towarowa)";
                case 11: return "Błąd programowania stawek PTU";
                case 12: return "Błędny nagłówek, zbyt długi lub pusty, brak nagłówka przy programowaniu stawek PTU";
                case 13: return "Próba fiskalizacji urządzenia w trybie fiskalnym";
                case 16: return "Błędna nazwa (pusta lub za długa)";
                case 17: return "Błędne oznaczenie ilości (puste lub za długie)";
                case 18: return "Błędne oznaczenie stawki PTU (lub brak), próba sprzedaży w stawce nieaktywnej lub próba sprzedaży towaru zablokowanego";
                case 19: return "Błąd wartości CENA";
                case 20: return "Błąd wartości BRUTTO lub RABAT (syntaktyka, zakres lub brak),";
                case 21: return "Sekwencja odebrana przez drukarkę przy wyłączonym trybie transakcji,";
                case 22: return "Błąd operacji STORNO";
                case 23: return "zakończenie transakcji bez sprzedaży";
                case 25: return "Błędny kod terminala/ kasjera";
                case 26: return "Błąd kwoty 'WPŁATA'";
                case 27: return "Błędna suma całkowita TOTAL lub błędna kwota RABAT";
                case 28: return "Przepełnienie totalizera";
                case 29: return "Żądanie zakończenia (pozytywnego !) trybu transakcji, w momencie kiedy nie został on jeszcze włączony";
                case 30: return "Błąd kwoty WPŁATA (syntaktyka)";
                case 31: return "Nadmiar dodawania (przekroczenie zakresu gotówki w kasie)";
                case 32: return "Wartość po odjęciu staje się ujemna";
                case 33: return "Błąd napisu <zmiana> lub <kasjer> lub <numer> lub <kaucja>";
                case 34: return "Błąd jednej z kwot lub pozostałych napisów";
                case 35: return "Zerowy stan totalizerów";
                case 36: return "Już istnieje zapis o tej dacie";
                case 37: return "Operacja przerwana z klawiatury (przed rozpoczęciem drukowania)";
                case 38: return "Błąd nazwy";
                case 39: return "Błąd oznaczenia PTU";
                case 40: return "Brak nagłówka w pamięci RAM";
                case 41: return "Błąd napisu <numer_kasy> (za długi lub zawierający błędne znaki)";
                case 42: return "Błąd napisu <numer_kasjera>";
                case 43: return "Błąd napisu <numer_par>";
                case 44: return "Błąd napisu <kontrahent>";
                case 45: return "Błąd napisu <terminal>";
                case 46: return "Błąd napisu <nazwa_karty>";
                case 47: return "Błąd napisu <numer_karty>";
                case 48: return "Błąd napisu <data_m>";
                case 49: return "Błąd napisu <data_r>";
                case 50: return "Błąd napisu <kod_autoryz>";
                case 51: return "Błąd wartości <kwota>";
                case 82: return "Przekroczona liczba programowania kodów autoryzacyjnych przez RS";
                case 83: return "Zła wartość kaucji przesłanej w $z";
                case 84: return "Przekroczona liczba wysłanych napisów na wyświetlacz";
                case 90: return "Operacja tylko z kaucjami - nie można wysłać towarów";
                case 91: return "Była wysłana forma płatności - nie można wysłać towarów";
                case 92: return "Przepełnienie bazy towarowej";
                case 93: return "Błąd anulowania formy płatności";
                case 94: return "Przekroczenie maksymalnej kwoty sprzedaży";
                case 95: return "Próba ponownego rozpoczęcia transakcji (drukarka w trybie transakcji)";
                case 96: return "Przekroczony limit czasu na wydruk paragonu (20 minut)";
                case 97: return "Blokada sprzedaży z powodu słabego akumulatora";
                case 98: return "Blokada sprzedaży z powodu założonej zwory serwisowej";
                case 255: return "Nierozpoznana komenda";

                default:
                    return "Brak informacji o numerze błędu: " + errNo;
            }
        }
    }
}
