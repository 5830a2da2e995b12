// Stand-in for the Velsavel fiscal printer behind the ThermalLib control. No printer is attached:
// it keeps the state of one printer (open transaction, its lines, discount and footer, the day's
// totals), refuses calls out of order or with bad values with the printer's error numbers, and
// appends what it prints to the file named by THERMALLIB_LOG (default thermallib.log in the
// current directory). Only the calls the project makes.
using System;
using System.Globalization;
using System.IO;

namespace AxTHERMALLIBLib
{
    public class ThermalPrinter
    {
        private static bool inTransaction;
        private static decimal transactionTotal;
        private static int dayReceipts;
        private static decimal dayTotal;
        private bool portOpen;

        private static void Record(string line)
        {
            var path = Environment.GetEnvironmentVariable("THERMALLIB_LOG");
            File.AppendAllText(string.IsNullOrEmpty(path) ? "thermallib.log" : path, line + Environment.NewLine);
        }

        private static bool TryAmount(string text, out decimal value)
        {
            return decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
        }

        public int ThermalLibGetVersion() => 100;

        public int THLOpenPortEx(bool flowControl, string portName, int baudRate)
        {
            if (string.IsNullOrEmpty(portName)) return -4;
            if (baudRate <= 0) return -9;
            portOpen = true;
            Record($"PORT {portName} {baudRate}{(flowControl ? " XON/XOFF" : "")}");
            return 0;
        }

        public int THLClosePort()
        {
            if (!portOpen) return -10;
            portOpen = false;
            return 0;
        }

        public int LBTREXITCAN(short pns, string nr_kasy, string kasjer, string nr_systemowy)
        {
            if (!portOpen) return -10;
            if (inTransaction) Record("CANCELLED");
            inTransaction = false;
            return 0;
        }

        public int LBDAYREP(int timeout, short value, string nr_kasy, string kasjer)
        {
            if (!portOpen) return -10;
            if (inTransaction) return 21;
            Record($"DAILY REPORT receipts {dayReceipts} total {dayTotal.ToString("0.00", CultureInfo.InvariantCulture)}");
            dayReceipts = 0;
            dayTotal = 0;
            return 0;
        }

        public int LBDSP(short value, string line1, string line2)
        {
            if (!portOpen) return -10;
            Record(value == 1 ? "DRAWER OPENED" : $"DISPLAY {line1} | {line2}");
            return 0;
        }

        public int LBTRSHDR(short value1, short value2, string linia1, string linia2, string linia3)
        {
            if (!portOpen) return -10;
            if (inTransaction) return 95;
            inTransaction = true;
            transactionTotal = 0;
            Record("RECEIPT");
            return 0;
        }

        /// <summary>
        /// The gross value must be the quantity times the price, as the printer checks it.
        /// </summary>
        public int LBTRSLN(short pi, short pr, short po, string nazwa, string ilosc, string ptu, string cena, string brutto, string rabat, string opis_Rabatu)
        {
            if (!portOpen) return -10;
            if (!inTransaction) return 21;
            if (string.IsNullOrWhiteSpace(nazwa) || nazwa.Length > 40) return 16;
            if (!TryAmount(ilosc, out var quantity) || quantity <= 0) return 17;
            if (ptu == null || ptu.Length != 1 || ptu[0] < 'A' || ptu[0] > 'G') return 18;
            if (!TryAmount(cena, out var price) || price < 0) return 19;
            if (!TryAmount(brutto, out var gross) || Math.Abs(quantity * price - gross) > 0.01m) return 20;
            if (!TryAmount(string.IsNullOrEmpty(rabat) ? "0" : rabat, out var discount) || discount < 0) return 20;
            transactionTotal += gross;
            Record($"{pi}. {nazwa} {ilosc} x {cena} = {brutto} {ptu}" + (pr != 0 ? $" discount {pr}:{rabat}" : ""));
            return 0;
        }

        /// <summary>
        /// Receipt discount: 1 a percentage, 3 an amount.
        /// </summary>
        public int THLAddRab(short px, short pxs, string wartosc, string opis_Rabatu)
        {
            if (!portOpen) return -10;
            if (!inTransaction) return 21;
            if (px != 1 && px != 3) return -34;
            if (!TryAmount(wartosc, out var value) || value < 0) return 20;
            Record(px == 1 ? $"DISCOUNT {wartosc}%" : $"DISCOUNT {wartosc}");
            return 0;
        }

        public int THLAddLines(short pn, string line1, string line2, string line3)
        {
            if (!portOpen) return -10;
            if (!inTransaction) return 21;
            if (pn < 1 || pn > 3) return -38;
            var lines = new[] { line1, line2, line3 };
            for (int i = 0; i < pn; i++) Record("FOOTER " + lines[i]);
            return 0;
        }

        public int LBTRXEND1(short pns, short pr, short pg, string nr_sys, string total, string wplata, string reszta, string nr_kasy, string kasjer)
        {
            if (!portOpen) return -10;
            if (!inTransaction) return 29;
            if (!TryAmount(total, out var sum) || sum < 0) return 27;
            if (!TryAmount(wplata, out var paid) || paid < 0) return 30;
            inTransaction = false;
            dayReceipts++;
            dayTotal += sum;
            Record($"TOTAL {total} (lines {transactionTotal.ToString("0.00", CultureInfo.InvariantCulture)}) CASH {wplata}" + (pns == 1 ? " NR " + nr_sys : ""));
            return 0;
        }
    }
}
