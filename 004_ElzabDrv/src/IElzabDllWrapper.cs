/*
 * Declares the nine native calls ElzabDrv uses, each returning an integer code it treats as
 * success only when 0; ElzabDllWrapper forwards them to the DLL and FakeElzabDllWrapper only logs
 * them.
 */
using System;
using System.Text;

namespace ElzabDrv
{
    public interface IElzabDllWrapper
    {
        int CommunicationInit(int PortNo, int Speed, int Timeout);
        unsafe int pFillLines(int Number, string Line, Int32* FreeLines);
        int pFillPayment(int Number, string Name, int Total, int Rest);
        int ReceiptBegin();
        int pErrMessage(int Number, StringBuilder Message);
        int pReceiptItemEx(int Sprzed,string Nazwa,int Stawka,int Komunikat,int Ilosc,int MP,string Jedn,int Cena);
        int CommunicationEnd();
        int ReceiptEnd(int Discount);
        int OpenDrawer(int Number);
    }
}
