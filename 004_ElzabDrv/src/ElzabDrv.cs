/*
 * Drives one receipt through an IElzabDllWrapper in three calls that must come in order: BillBegin
 * opens the connection, sets up payment and starts the receipt; PrintArticles sends each position;
 * BillEnd opens the drawer, ends the receipt and closes the connection. The status flag links
 * them: only a successful BillBegin sets it, PrintArticles does nothing without it, and BillEnd
 * clears it. Wartosc must be set before BillBegin, because its value becomes the payment total.
 */
using System;
using System.Linq;
using System.Text;

namespace ElzabDrv
{
    public class ElzabDrv
    {
        public int Port { get; set; }
        public int Szybkosc { get; set; }
        public int Timeout { get; set; }
        private int wynik;
        private System.Text.StringBuilder OpisBledu;
        private bool status;
        private IElzabDllWrapper drv;
        public ElzabDrv(int port, IElzabDllWrapper dllWrapper)
        {
            Port = port;
            drv = dllWrapper;
            Szybkosc = 19200;
            Timeout = 5;
            // The capacity sets the size of the buffer pErrMessage receives, and the same builder
            // is reused for every error.
            OpisBledu = new StringBuilder(700);
        }
        public ElzabDrv(int port):this(port,new ElzabDllWrapper()){}
        private decimal wartosc;

        public decimal Wartosc
        {
            get { return wartosc / 100; }
            // Stored in hundredths and rounded to even: 12.345 becomes 1234 and reads back as
            // 12.34.
            set { wartosc = (int)Math.Round((value * 100), 0); }
        }
            

        /// <summary>
        /// Each step runs only if the one before returned 0. The first nonzero code is turned into
        /// a message and thrown, and a connection that was opened is closed first.
        /// </summary>
        public unsafe bool BillBegin()
        {
            wynik = drv.CommunicationInit(Port, Szybkosc, Timeout);
            if (wynik == 0)
            {
                Int32 freelines;
                wynik = drv.pFillLines(2, "gotówka", &freelines);
                if (wynik == 0)
                {
                    // Passes the stored hundredths, so setting Wartosc after this call has no
                    // effect on the payment.
                    wynik = drv.pFillPayment(1, "gotówka", (int)this.wartosc, 0);
                    if (wynik == 0)
                    {
                        wynik = drv.ReceiptBegin();
                        if (wynik == 0)
                        {
                            status = true;
                            return true;
                        }
                    }
                }
                drv.pErrMessage(wynik, OpisBledu);
                drv.CommunicationEnd();
                throw new Exception(OpisBledu.ToString());
            }
            drv.pErrMessage(wynik, OpisBledu);
            throw new Exception(OpisBledu.ToString());
        }

        public bool PrintArticles(BillPosition[] positions)
        {
            if (!status) return false;
            foreach (BillPosition item in positions)
            {
                if (item != null)
                {
                    // Element 3 of decimal.GetBits holds the scale in bits 16–23, which is byte 2
                    // of its bytes on a little-endian machine. The scale is raised to at least 2,
                    // so 1.5 is sent as 150 with MP 2, and 0.125 as 125 with MP 3.
                    Int32[] array = decimal.GetBits(item.Ilosc);
                    Byte[] B = BitConverter.GetBytes(array[3]);
                    int t = B[2];
                    t = Math.Max(2, t);
                    decimal tenPow = (decimal)(Math.Pow(10, t));
                    wynik = drv.pReceiptItemEx(1, item.Nazwa, item.ElzabNo_VAT, 0,
                        (int)(item.Ilosc * tenPow), t, item.JMI,
                        (int)Math.Round((item.Cena * 100), 0));
                    // A failing item is shown in a message box and the loop goes on, so the method
                    // returns true even when items were rejected.
                    if (wynik != 0)
                    {
                        System.Windows.Forms.MessageBox.Show(
                            "bledzik nr: " + wynik + Environment.NewLine +
                            item.Nazwa + " " +
                            (int)(item.Ilosc * 100) + " " + item.JMI + " " +
                            (int)Math.Round((item.Cena * 100), 0)
                            );
                    }
                }
            }
            return true;
           
        }

        public bool BillEnd()
        {
            int wynikZakonczenia = 0;
            // When a step fails, its code is turned into a message and thrown; the later steps,
            // including CommunicationEnd, are skipped and status stays set.
            wynikZakonczenia = drv.OpenDrawer(1);
            if (wynikZakonczenia == 0)
            {
                wynikZakonczenia = drv.ReceiptEnd(0);

                if (wynikZakonczenia == 0)
                {
                    wynikZakonczenia = drv.CommunicationEnd();
                    if (wynikZakonczenia == 0)
                    {
                        Console.WriteLine("Program zakończony bezbłędnie");
                        status = false;
                        return true;
                    }
                }
            }
            drv.pErrMessage(wynikZakonczenia, OpisBledu);
            throw new Exception(OpisBledu.ToString());
        }
    }
}
