// Stand-in for AxTHERMALLIBLib.AxThermalLib, the Windows Forms wrapper of the ThermalLib ActiveX
// control (Velsavel fiscal printers). Mono hosts no ActiveX, so this wrapper hands each call that
// 033_ReceiptPrinter makes to ThermalPrinter, a plain stand-in of the printer.
using System;

namespace AxTHERMALLIBLib
{
    public class AxThermalLib : IDisposable
    {
        private ThermalPrinter ocx;

        /// <summary>
        /// Creates the control; the printer answers only after this.
        /// </summary>
        public void CreateControl()
        {
            if (ocx == null)
                ocx = new ThermalPrinter();
        }

        public void Dispose()
        {
            ocx = null;
        }

        private ThermalPrinter Ocx
        {
            get
            {
                if (ocx == null)
                    throw new InvalidOperationException("The ThermalLib control has not been created.");
                return ocx;
            }
        }

        public int ThermalLibGetVersion() => Ocx.ThermalLibGetVersion();

        public int THLOpenPortEx(bool flowControl, string portName, int baudRate) => Ocx.THLOpenPortEx(flowControl, portName, baudRate);

        public int THLClosePort() => Ocx.THLClosePort();

        public int LBTREXITCAN(short pns, string nr_kasy, string kasjer, string nr_systemowy) => Ocx.LBTREXITCAN(pns, nr_kasy, kasjer, nr_systemowy);

        public int LBDAYREP(int timeout, short value, string nr_kasy, string kasjer) => Ocx.LBDAYREP(timeout, value, nr_kasy, kasjer);

        public int LBDSP(short value, string line1, string line2) => Ocx.LBDSP(value, line1, line2);

        public int LBTRSHDR(short value1, short value2, string linia1, string linia2, string linia3) => Ocx.LBTRSHDR(value1, value2, linia1, linia2, linia3);

        public int LBTRSLN(short pi, short pr, short po, string nazwa, string ilosc, string ptu, string cena, string brutto, string rabat, string opis_Rabatu)
            => Ocx.LBTRSLN(pi, pr, po, nazwa, ilosc, ptu, cena, brutto, rabat, opis_Rabatu);

        public int THLAddRab(short px, short pxs, string wartosc, string opis_Rabatu) => Ocx.THLAddRab(px, pxs, wartosc, opis_Rabatu);

        public int THLAddLines(short pn, string line1, string line2, string line3) => Ocx.THLAddLines(pn, line1, line2, line3);

        public int LBTRXEND1(short pns, short pr, short pg, string nr_sys, string total, string wplata, string reszta, string nr_kasy, string kasjer)
            => Ocx.LBTRXEND1(pns, pr, pg, nr_sys, total, wplata, reszta, nr_kasy, kasjer);
    }
}
