/*
 * Stands in for the native wrapper: every IElzabDllWrapper call returns 0 and logs its name or
 * arguments, so ElzabDrv runs its full success path without a device. Log writes each message to
 * the console and appends it to a UTF-8 file, opening and closing the file on every call.
 */
using System;

namespace ElzabDrv
{
    using System.Text;
    
    public class FakeElzabDllWrapper : IElzabDllWrapper
    {
        private readonly string _fileLogPath;

        public FakeElzabDllWrapper(string fileLogPath)
        {
            _fileLogPath = fileLogPath;
        }

        /// <summary>
        /// Uses a fixed default log file on drive C.
        /// </summary>
        public FakeElzabDllWrapper() : this(@"C:\elzabLog_i42jas78gasd823.log")
        {}

        public void Log(string msg, params object[] args)
        {
            Console.WriteLine(msg, args);
            using (var sw = new System.IO.StreamWriter(_fileLogPath, true, Encoding.UTF8))
            {
                // msg is a composite format string, so literal braces in it must be doubled.
                sw.WriteLine(string.Format(msg, args));
            }
        }

        public int CommunicationInit(int PortNo, int Speed, int Timeout)
        {
            Log("CommunicationInit");
            return 0;
        }

        /// <summary>
        /// FreeLines is not written, so the caller's variable keeps whatever it held.
        /// </summary>
        public unsafe int pFillLines(int Number, string Line, int* FreeLines)
        {
            Log("pFillLines");
            return 0;
        }

        public int pFillPayment(int Number, string Name, int Total, int Rest)
        {
            Log("Number({0}), Name({1}), Total({2}), Rest({3})", Number, Name, Total, Rest);
            return 0;
        }

        public int ReceiptBegin()
        {
            Log("ReceiptBegin");
            return 0;
        }

        /// <summary>
        /// Message is left unchanged, so ElzabDrv would throw with whatever text the builder
        /// already holds.
        /// </summary>
        public int pErrMessage(int Number, StringBuilder Message)
        {
            Log("pErrMessage");
            return 0;
        }

        public int pReceiptItemEx(int Sprzed, string Nazwa, int Stawka, int Komunikat, int Ilosc, int MP, string Jedn, int Cena)
        {
            Log("Sprzed({0}), Nazwa({1}), Stawka({2}), Komunikat({3}), Ilosc({4}), MP({5}), Jedn({6}), Cena({7})",
                Sprzed, Nazwa, Stawka, Komunikat, Ilosc, MP, Jedn, Cena);
            return 0;
        }

        public int CommunicationEnd()
        {
            Log("CommunicationEnd");
            return 0;
        }

        public int ReceiptEnd(int Discount)
        {
            Log("ReceiptEnd");
            return 0;
        }

        public int OpenDrawer(int Number)
        {
            Log("OpenDrawer");
            return 0;
        }
    }
}
