/*
 * Prints a bill as a fiscal receipt on a serial-port fiscal printer, choosing among several driver
 * libraries by settings. The public DrukujParagon(Bill) stores the bill, then DrukujParagon()
 * picks a route by driver group: the old group goes to the Elzab or Velsavel routines, the current
 * group to the ReceiptPrinter classes, and anything else to the Fiskarka library factory. Every
 * route reads the stored bill's positions through GetItems, names each line with
 * GetArticleNameForReceipt, and takes port, driver and options from the injected IPrinterSettings.
 * Device errors are thrown as exceptions on the current-group and library routes, the Velsavel
 * route logs them and returns false, and the Elzab route returns the driver's own result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using NLog;
using RemoteBillPrinter.Fiskarka;

using FiskarkaLib = Fiskarka.Fiskarka;
using System.Threading;
using System.Windows.Forms;
using ThermalPrinter;

namespace RemoteBillPrinter
{
    /// <summary>
    /// One instance keeps the bill being printed in a field, which each DrukujParagon(Bill) call
    /// overwrites, so calls on the same instance must not overlap.
    /// </summary>
    class Paragon : IFiskarka
    {
        private readonly IPrinterSettings _settings;
        public Paragon(IPrinterSettings settings)
        {
            _settings = settings;
        }

        ILogger _log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Receipt kind code checked at the start of DrukujParagon().
        /// </summary>
        private readonly string RODZAJ = "PF";

        /// <summary>
        /// Becomes the receipt system number when the SystemNumber setting is "ID", and ends the
        /// Velsavel closing line as "#" followed by this value.
        /// </summary>
        private int RACN;
        /// <summary>
        /// These three feed the cashier name: the code when the CashierName setting is "kod",
        /// otherwise first name and surname joined by a space.
        /// </summary>
        private string PRACOWNIK_PRCKOD;
        private string PRACOWNIK_IMIE1;
        private string PRACOWNIK_NAZWISKO;
        /// <summary>
        /// Set by DrukujParagon(Bill) and read by every printing route; GetItems fails with a null
        /// reference until it is set.
        /// </summary>
        private Bill bill;
        #region IFiskarka implementation
        /// <summary>
        /// Picks the printing route from the driver group and driver name in the settings; the bill
        /// must already be stored.
        /// </summary>
        public bool DrukujParagon()
        {
            if (!_settings.PrintFV && RODZAJ != "PF")
            {
                throw new Exception("Błędny rodzaj rachunku.");
            }

            // drivery starsze
            if (_settings.GrupaSterownikow == GrupaSterownikow.Stare)
            {
                // Within the old group only an exact "elzab" name (any letter case) goes to Elzab;
                // every other name goes to the Velsavel routine.
                if (_settings.Driver.ToLower() == "elzab")
                    return DrukujParagonElzab();
                else
                    return DrukujParagonVelsavel();
            }
            else if (_settings.GrupaSterownikow == GrupaSterownikow.Aktualne)
            {
                return DrukujParagon_GrupaAktualne();
            }
            else
            {
                // Any group other than the old and current groups uses the Fiskarka library
                // factory.
                return DrukujParagonNew();
            }
        }

        private bool DrukujParagon_GrupaAktualne()
        {
            ReceiptPrinter.IReceiptBasic printer = null;
            string driver = _settings.Driver.ToLower();
            _log.Debug("driver: " + driver);

            // The lower-cased driver name is matched by substring in this order, so a name
            // containing both "novitus" and "elzab" selects Novitus.
            if (driver.Contains("novitus"))
                printer = new ReceiptPrinter.Novitus();
            else if (driver.Contains("velsavel"))
                printer = new ReceiptPrinter.Velsavel();
            else if (driver.Contains("elzab"))
                printer = new ReceiptPrinter.Elzab();

            if (printer == null)
            {
                // An unrecognised driver does not throw; the user is told to check the settings
                // and the call returns false.
                MessageBox.Show("Niepoprawna nazwa sterownika drukarki fiskalnej." + Environment.NewLine + "Proszę sprawdzić ustawienia");
                return false;
            }

            printer.BaudRate = _settings.BaudRate;
            printer.DataBits = _settings.DataBits;
            printer.FlowControl = _settings.FlowControl;
            printer.Parity = _settings.Parity;
            printer.StopBits = _settings.StopBits;
            printer.PortName = _settings.COM;
            printer.PrinterDriver = _settings.Driver;
            if (!string.IsNullOrEmpty(_settings.SystemNumber))
            {
                // Any non-empty SystemNumber other than "ID" sends the bill's NUMER instead of
                // RACN.
                printer.ReceiptSystemNumber = _settings.SystemNumber == "ID" ? RACN.ToString() : bill.NUMER;
            }
            if (!string.IsNullOrEmpty(_settings.CashierName))
            {
                printer.CashierName = _settings.CashierName == "kod" ? PRACOWNIK_PRCKOD : PRACOWNIK_IMIE1 + " " + PRACOWNIK_NAZWISKO;
            }
            if (!string.IsNullOrEmpty(_settings.CashName))
            {
                printer.CashName = _settings.CashName;
            }
            // The tax number is sent only to printers that support it and only when it has more
            // than 8 characters, so short or blank values are silently left off.
            if (printer is ReceiptPrinter.INip && !string.IsNullOrWhiteSpace(bill.NIP) && bill.NIP.Length > 8)
            {
                (printer as ReceiptPrinter.INip).NumerNip = bill.NIP;
            }
            List<BillPosition> items = this.GetItems();
            decimal prevVal = 0;
            bool localDiscount = _settings.DiscountLocal;
            foreach (var item in items)
            {
                // With local discount the discount is folded into the unit price and the bill's
                // own line value is sent, e.g. CENASB 10.00 with RABAT 15 gives 8.50. Without it
                // the full price goes out with an amount discount: CENASB 3.33, ILOSC 3, RABAT 10
                // gives value 9.99 and discount MyRound(0.999, 2) = 1.00.
                if (localDiscount)
                {
                    prevVal = MyRound(item.CENASB * (100 - item.RABAT) / 100, 2);
                    printer.AddItem(this.GetArticleNameForReceipt(item), item.VATKOD, (double)prevVal, (double)item.ILOSC, item.JMIKOD, (double)item.WARTSB);
                }
                else
                    printer.AddItem(this.GetArticleNameForReceipt(item), item.VATKOD, (double)item.CENASB, (double)item.ILOSC, item.JMIKOD, (double)MyRound(item.CENASB * item.ILOSC, 2), ReceiptPrinter.DiscountType.Amount, (double)MyRound(MyRound(item.CENASB * item.ILOSC, 2) * item.RABAT / 100, 2));
            }

            bool result = true;

            // The bill's gross total is passed as both arguments; a false result is logged and
            // thrown with the printer's own error text.
            if (!printer.PrintReceipt((double)bill.WARTSB, (double)bill.WARTSB))
            {
                _log.Error(printer.ErrorMsg);
                throw new Exception(printer.ErrorMsg);
            }

            // The drawer opens only after a successful print, since a failed print has already
            // thrown.
            if (_settings.OpenDrawer)
            {
                printer.OpenDrawer();
            }

            return result;
        }

        private bool DrukujParagonElzab()
        {
            List<BillPosition> items = this.GetItems();
            ElzabDrv.BillPosition[] paragonElzab = new ElzabDrv.BillPosition[items.Count + 1];
            int i = 0;
            string sNazwa = "";
            foreach (BillPosition item in items)
            {
                // Math.Round here rounds midpoints to even (0.125 becomes 0.12), unlike MyRound on
                // the other routes, which gives 0.13.
                decimal cenaBrutto = Math.Round(item.CENASB * (100 - item.RABAT) / 100, 2);

                sNazwa = this.GetArticleNameForReceipt(item);

                // In dot mode the name, already shaped by GetArticleNameForReceipt, is cut to 24
                // characters again and a dash is appended.
                if (Form1.printDot)
                    paragonElzab[i] = new ElzabDrv.BillPosition(SubStr(sNazwa, 24) + "-", item.ILOSC, cenaBrutto, item.VATKOD[0], item.WARTSB);
                else
                {
                    paragonElzab[i] = new ElzabDrv.BillPosition(sNazwa, item.ILOSC, cenaBrutto, item.VATKOD[0], item.WARTSB);
                }

                paragonElzab[i].JMI = item.JMIKOD;
                i++;
            }
            // The port number is parsed from the COM setting with a case-sensitive replace, so
            // "COM3" gives 3 while "com3" makes int.Parse throw.
            ElzabDrv.ElzabDrv elzab = new ElzabDrv.ElzabDrv(int.Parse(_settings.COM.Replace("COM", "")));
            elzab.Wartosc = bill.WARTSB;

            // The driver needs begin, all articles, then end, in that order; the end call's result
            // is the method's result.
            elzab.BillBegin();
            elzab.PrintArticles(paragonElzab);
            return elzab.BillEnd();
        }

        /// <summary>
        /// Returns at most the first length characters; a null msg throws.
        /// </summary>
        private static string SubStr(string msg, int length)
        {
            if (msg.Length > length)
                return msg.Substring(0, length);
            else return msg;
        }


        private bool DrukujParagonVelsavel()
        {
            string sNazwa = "";
            int i = 1;
            // The port byte comes from the lower-cased COM setting, so "COM5" and "com5" both give
            // 5; a number above 255 makes Convert.ToByte throw.
            ThermalPrinter.ThermalPrinter TermalPrinter = new ThermalPrinter.ThermalPrinter(ThermalPrinter.ThermalPrinter.Printer.VELSAVEL_ELZAB, Convert.ToByte(_settings.COM.ToLower().Replace("com", "")));
            try
            {
                // Drivers whose name contains "no ack" skip every status query, both this offline
                // check and the one after closing.
                if (!_settings.Driver.Contains("no ack"))
                {
                    if ((TermalPrinter.GetStateDLE & (byte)ThermalPrinter.ThermalPrinter.DeviceStatusEx.DLE_STATUS_ERROR_TYPE_OFFLINE) > 0)
                    {
                        MessageBox.Show("Drukarka fiskalna w trybie Off-Line");
                        return false;
                    }
                }

                // Any throw from here on is caught below, logged, and turned into a false return.
                if (!TermalPrinter.BillBegin((byte)ThermalPrinter.ThermalPrinter.BillType.STANDARD))
                    throw new Exception("Nie można rozpoczac transakcji.");
                foreach (BillPosition item in this.GetItems())
                {
                    sNazwa = this.GetArticleNameForReceipt(item);
                    // Names are cut to 40 characters before being sent to the device.
                    if (sNazwa.Length > 40)
                        sNazwa = sNazwa.Substring(0, 40);
                    decimal cenaBrutto = MyRound(item.CENASB * (100 - item.RABAT) / 100, 2);
                    // Positions are numbered from 1; after the loop i is the item count plus one.
                    if (!TermalPrinter.BillAddPosition((byte)i, sNazwa, (float)item.ILOSC, item.VATKOD[0], (float)cenaBrutto, (float)item.WARTSB))
                    {
                        _log.Error(string.Format("Błąd pozycji paragonu: {0}, ilosc:{1}, vat:{2}, wsb:{3}", sNazwa, item.ILOSC, item.VATKOD[0], item.WARTSB));
                        throw new Exception("Błąd pozycji paragonu");
                    }
                    i++;

                    // The pauses pace the serial device between commands.
                    Thread.Sleep(200);
                }
                Thread.Sleep(500);

                if (!TermalPrinter.BillEnd(0, "010", (double)bill.WARTSB, (double)bill.WARTSB, "#" + RACN.ToString()))
                {
                    _log.Error("Błąd zakończenia paragonu.");
                    throw new Exception("Błąd zakończenia paragonu");
                }
                // The wait grows with the item count: three items leave i at 4, giving a 3000 ms
                // wait.
                Thread.Sleep(750 * i);

                if (!_settings.Driver.Contains("no ack"))
                {
                    byte statusENQ = TermalPrinter.GetStateENQ;
                    byte statusDLE = TermalPrinter.GetStateDLE;
                    // Printing counts as finished only when ENQ reports both ready and printer OK
                    // and DLE does not report offline.
                    if ((statusENQ & (byte)ThermalPrinter.ThermalPrinter.PrinterStatusEx.ENQ_STATUS_READY) == 0 |
                        (statusENQ & (byte)ThermalPrinter.ThermalPrinter.PrinterStatusEx.ENQ_STATUS_PRINTER_OK) == 0 |
                        (statusDLE & (byte)ThermalPrinter.ThermalPrinter.DeviceStatusEx.DLE_STATUS_ERROR_TYPE_OFFLINE) > 0)
                    {
                        _log.Error(string.Format("Błąd zakończenia paragonu: {0}", statusENQ));
                        throw new Exception("Błąd zakończenia paragonu.");
                    }
                }

                return true;
            }
            catch (Exception exc)
            {
                // Errors are only logged here, so the caller sees false instead of an exception.
                _log.Error(exc, exc.Message);
            }
            finally
            {
                // Runs on every exit, including success and the offline return, so the
                // parameterless BillEnd and Disconnect are always called.
                if (TermalPrinter != null)
                {
                    TermalPrinter.BillEnd();
                    TermalPrinter.Disconnect();
                }

                TermalPrinter = null;
            }

            return false;
        }
        /// <summary>
        /// Pobiera nazwę towaru do paragonu.
        /// </summary>
        private string GetArticleNameForReceipt(RemoteBillPrinter.Fiskarka.BillPosition item)
        {
            return GetArticleNameForReceipt(_settings, item);
        }
        /// <summary>
        /// Printout values 1 to 7 choose which of INDEKS, NAZWA and NAZWAD are joined with spaces,
        /// and any other value uses NAZWA alone; e.g. Printout 2 with INDEKS "A1" and NAZWA "Mleko"
        /// gives "A1 Mleko".
        /// </summary>
        public static string GetArticleNameForReceipt(IPrinterSettings _settings, BillPosition item)
        {
            string sN = null;
            switch (_settings.Printout)
            {
                case 1:
                    sN = item.INDEKS;
                    break;
                case 2:
                    sN = item.INDEKS + " " + item.NAZWA;
                    break;
                case 3:
                    sN = item.INDEKS + " " + item.NAZWA + " " + item.NAZWAD;
                    break;
                case 4:
                    sN = item.INDEKS + " " + item.NAZWAD;
                    break;
                case 5:
                    sN = item.NAZWA;
                    break;
                case 6:
                    sN = item.NAZWA + " " + item.NAZWAD;
                    break;
                case 7:
                    sN = item.NAZWAD;
                    break;
                default:
                    sN = item.NAZWA;
                    break;
            }
            // In dot mode a dash is always appended after cutting to 24 characters, so names are
            // at most 25 characters long and "A1 Mleko" becomes "A1 Mleko-".
            if (Form1.printDot)
                sN = SubStr(sN, 24) + "-";
            return sN;
        }
        public bool DrukujParagonNew()
        {
            try
            {
                string driver = _settings.Driver;
                string port = _settings.COM;
                
                // The factory builds the library's printer object from the raw driver name and
                // port setting.
                FiskarkaLib.Fiskarka fiskarka = new FiskarkaLib.FabrykaFiskarek().Create(driver, port);

                (fiskarka as FiskarkaLib.IKodowanie)?.UstawKodowanie((FiskarkaLib.Kodowanie)_settings.Encoding);

                foreach (var item in this.GetItems())
                {
                    FiskarkaLib.Pozycja pozycja = new FiskarkaLib.Pozycja();
                    string nazwaArtykulu = this.GetArticleNameForReceipt(item);

                    pozycja.Nazwa = nazwaArtykulu;

                    pozycja.Ilosc = item.ILOSC;
                    // With local discount a discounted line is sent with no discount and the
                    // bill's own line value; otherwise the percentage discount and unit price go
                    // to the library.
                    if (_settings.DiscountLocal && item.RABAT > 0)
                    {
                        pozycja.Rabat = 0;
                        pozycja.SetWartosc(item.WARTSB);
                    }
                    else
                    {
                        pozycja.Rabat = item.RABAT;
                        pozycja.Cena = item.CENASB;
                    }
                    pozycja.Jednostka = item.JMIKOD;
                    pozycja.VAT = item.VATKOD[0];
                    pozycja.JakiRabat = FiskarkaLib.Pozycja.RabatRodzaj.Procent;

                    fiskarka.DodajPozycje(pozycja);
                }
                // The bill number and the tax number (same more-than-8-characters rule) are sent
                // only to printers that implement those interfaces.
                if (fiskarka is FiskarkaLib.INumerParagonu)
                {
                    (fiskarka as FiskarkaLib.INumerParagonu).NumerParagonu = bill.NUMER;
                }
                if (fiskarka is FiskarkaLib.INip && !string.IsNullOrWhiteSpace(bill.NIP) && bill.NIP.Length > 8)
                {
                    (fiskarka as FiskarkaLib.INip).NumerNip = bill.NIP;
                }

                fiskarka.Pozycje.Sum(x => x.PobierzWartosc());
                // A return code of 0 means success and is the only code that makes the method
                // return true.
                int result = fiskarka.DrukujParagon(bill.WARTSB, 0);

                // The drawer is opened whenever the setting is on, before the result code is
                // examined.
                if (_settings.OpenDrawer)
                {
                    (fiskarka as FiskarkaLib.ISzuflada)?.OtworzSzuflade();
                }

                return result == 0;
            }
            catch (FiskarkaLib.FiskarkaException ex)
            {
                // Library errors are logged with their error number and rethrown with number,
                // message and full exception text.
                _log.Error(($"{ex.NumerBledu} : {ex.Message}"));
                _log.Error(ex, ex.Message);
                throw new Exception($"{ex.NumerBledu} : {ex.Message}" + Environment.NewLine + Environment.NewLine + ex);
            }
            catch (Exception ex)
            {
                // Any other failure is logged and rethrown with its message followed by the full
                // exception text.
                _log.Error(ex, ex.Message);
                throw new Exception($"{ex.Message}" + Environment.NewLine + Environment.NewLine + ex);
            }
        }
        /// <summary>
        /// Rounds half up for positive values: 0.125 with 2 digits gives 12.5, Convert.ToInt32
        /// rounds that to 12 (even), and the 0.5 remainder raises it to 13, so 0.13.
        /// </summary>
        public decimal MyRound(decimal value, int digits)
        {
            int mult = (int)Math.Pow(10, digits);
            // Values whose scaled form exceeds the int range, about 21,474,836.47 at 2 digits,
            // make this conversion throw.
            int liczba = Convert.ToInt32(value * mult);
            // Convert.ToInt32 may already have rounded up, which leaves a negative remainder, so
            // only a remainder of at least 0.5 still needs the extra step.
            if (((value * mult) - liczba) >= 0.5m)
                liczba = liczba + 1;
            return Convert.ToDecimal(liczba) / mult;
        }

        #endregion


        /// <summary>
        /// Returns the stored bill's Positions list, so it works only after a bill has been stored.
        /// </summary>
        public List<BillPosition> GetItems()
        {
            return bill.Positions;
        }
        #region IFiskarka implementation
        /// <summary>
        /// A null bill prints nothing and returns false; otherwise the bill is stored for the
        /// routes to read before dispatching.
        /// </summary>
        public bool DrukujParagon(Bill header)
        {
            if (header == null)
                return false;
            this.bill = header;

            return this.DrukujParagon();
        }
        #endregion IFiskarka implementation
    }
}
