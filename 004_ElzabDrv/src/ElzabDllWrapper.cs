/*
 * Declares the native DLL's exported functions as stdcall P/Invoke entry points and exposes nine
 * of them through IElzabDllWrapper, which ElzabDrv uses to open and close communication, build a
 * receipt and read error texts. Each interface member forwards its arguments unchanged to the
 * static extern of the same name and returns its integer code. The other externs are public
 * statics of an internal class, so only code in this assembly reaches them, and not through the
 * interface. Declarations with pointer parameters are unsafe, so the project must allow unsafe
 * code.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace ElzabDrv
{
    internal class ElzabDllWrapper:IElzabDllWrapper
    {
        #region Elzab 01

        /// <summary>
        /// No CharSet is given, so string parameters are marshaled as ANSI, and non-ASCII text such
        /// as "gotówka" depends on the system code page.
        /// </summary>
        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int CommunicationInit(int PortNo, int Speed, int Timeout);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int CommunicationEnd();

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int ReceiptConditions();

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int ReceiptBegin();
        
        /// <summary>
        /// ElzabDrv passes Ilosc as the quantity scaled by 10 to the power MP, MP as that decimal
        /// count, and Cena in hundredths.
        /// </summary>
        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int pReceiptItemEx(int Sprzed,string Nazwa,int Stawka,int Komunikat,int Ilosc,int MP,string Jedn,int Cena);
        
        /// <summary>
        /// Takes the same arguments as pReceiptItemEx plus a trailing Wartosc.
        /// </summary>
        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int pReceiptItem(int Sprzed,string Nazwa,int Stawka,int Komunikat,int Ilosc,int MP,string Jedn,int Cena,int Wartosc);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int ReceiptEnd(int Disc);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int PrintSubtotal();

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int OpenDrawer(int Number);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int ReceiptCancel();

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int PrintControl(int BeforePrinting);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int PrintResume();

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int DailyReport(int Unconditionally);

        /// <summary>
        /// The start and end dates go in as separate year, month and day integers.
        /// </summary>
        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int PeriodReport(int Fiscal, int yy1, int mm1, int dd1, int yy2, int mm2, int dd2);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int LockedArticlesReport();

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int MonthlyReport(int Fiscal, int Year, int Month);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int NumberReport(int Fiscal, int FirstNumber, int LastNumber);

        /// <summary>
        /// Int32* arguments take the address of a caller's value, which must stay fixed in memory
        /// for the whole call.
        /// </summary>
        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern unsafe int ReceiptNumber(Int32* Number);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern unsafe int DailyReportNumber(Int32* Number);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int WriteLineFeed(int Number);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int PrinterStatusReport();

        /// <summary>
        /// Ile and the seven rates A–G are passed as separate values; ReadVAT takes a pointer for
        /// Ile and for each rate.
        /// </summary>
        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern unsafe int SetVAT(int* Ile, int A, int B, int C, int D, int E, int F, int G);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern unsafe int ReadVAT(int* Ile, int* A, int* B, int* C, int* D, int* E, int* F, int* G);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int ErasePayments();
        
        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int EraseLines();

        #endregion

        #region Elzab 02

        /// <summary>
        /// StringBuilder parameters are marshaled as a buffer sized by the builder's capacity that
        /// native code can fill, so callers must allocate enough capacity first, as ElzabDrv does
        /// with 700 for error texts.
        /// </summary>
        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int pDeviceName(System.Text.StringBuilder Name);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int pFillPayment(int Number, string Name, int Total, int Rest);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern unsafe int pFillLines(int Number, string Line, int* FreeLines);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int pDllVersion(System.Text.StringBuilder Ver);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int pDllAuthor(System.Text.StringBuilder Auth);

        /// <summary>
        /// Number is the code returned by an earlier call; ElzabDrv passes its failing code here.
        /// </summary>
        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int pErrMessage(int Number, System.Text.StringBuilder Message);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int pCharsInArticleName(string Name);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int pReadClock(System.Text.StringBuilder Time);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int pReadUniqueNumber(System.Text.StringBuilder Number);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int pReadTotal(System.Text.StringBuilder Total);

        /// <summary>
        /// Rate is passed as a string, and the result buffer as a StringBuilder.
        /// </summary>
        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int pReadSelTotal(string Rate, System.Text.StringBuilder Total);

        /// <summary>
        /// char* points at UTF-16 characters, two bytes each, since C# char is 16-bit.
        /// </summary>
        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern unsafe int pDisplayFP600(Int32 Number, char* Caption);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int ChangeTime(int Hour, int Minute);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int PackageItem(Int32 Param, Int32 Number, Int32 Quantity, Int32 Price);

        [DllImport("elzabdr.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int pControlPrintout(int Oper,string Name,int TaxRate);
        #endregion


        #region IElzabDllWrapper members
        /// <summary>
        /// Explicit implementations are needed because each interface method has the same name and
        /// signature as a static extern, and a class cannot declare both.
        /// </summary>
        int IElzabDllWrapper.CommunicationEnd()
        {
            return CommunicationEnd();
            
        }
        int IElzabDllWrapper.CommunicationInit(int PortNo, int Speed, int Timeout)
        {
            return CommunicationInit(PortNo, Speed, Timeout);
        }

        /// <summary>
        /// ElzabDrv calls this with 1 in BillEnd, before ReceiptEnd.
        /// </summary>
        int IElzabDllWrapper.OpenDrawer(int Number)
        {
            return OpenDrawer(Number);
        }

        int IElzabDllWrapper.pErrMessage(int Number, System.Text.StringBuilder Message)
        {
            return pErrMessage(Number, Message);
        }

        /// <summary>
        /// The pointer is passed straight through, so it must stay valid until the native call
        /// returns.
        /// </summary>
        unsafe int IElzabDllWrapper.pFillLines(int Number, string Line, int* FreeLines)
        {
            return pFillLines(Number, Line, FreeLines);
        }

        int IElzabDllWrapper.pFillPayment(int Number, string Name, int Total, int Rest)
        {
            return pFillPayment(Number, Name, Total, Rest);
        }

        int IElzabDllWrapper.pReceiptItemEx(int Sprzed, string Nazwa, int Stawka, int Komunikat, int Ilosc, int MP, string Jedn, int Cena)
        {
            return pReceiptItemEx(Sprzed, Nazwa, Stawka, Komunikat, Ilosc, MP, Jedn, Cena);
        }

        int IElzabDllWrapper.ReceiptBegin()
        {
            return ReceiptBegin();
        }

        /// <summary>
        /// Named Discount here but Disc in the extern; ElzabDrv always passes 0.
        /// </summary>
        int IElzabDllWrapper.ReceiptEnd(int Discount)
        {
            return ReceiptEnd(Discount);
        }
        #endregion
    }
}
