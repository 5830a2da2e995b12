/*
 * Declares what a receipt printer driver offers: clock, header, display and state queries, the
 * steps of a bill, reports and paper feed. Each action returns a bool, which TPVelsavel takes
 * straight from the library call it makes.
 */
using System;

namespace ThermalPrinter
{
    interface IThermalPrinter
    {
        DateTime DateTime { get; }
        string BillHeader { get; set; }    //naglowek wydruku.
        string NIP { get; }                //Nip firmy.
        decimal[] PTU { get; }             //Podatki VAT.
        string LCD { set; }                //Tekst wyświetlany na LCD.
        string PrinterVersion { get; }     //Numer i versja drukarki.
        byte GetStateENQ { get; }              //Stan drukarki.
        byte GetStateDLE { get; }              //Stan drukarki.
        string GetStateDescription { get; }   //Opis stanu drukarki.
        /// <summary>
        /// A bill runs BillBegin, then BillAddPosition once per line, then one BillEnd overload;
        /// TPVelsavel turns the parameterless BillEnd into a cancel and throws from the paying ones
        /// while no position was added.
        /// </summary>
        bool BillBegin(byte positionQuantity);
        bool BillBegin(byte positionQuantity, string text);
        bool BillEnd();
        bool BillEnd(int rebate, string code, double amount, double total);
        bool BillEnd(int rebate, string code, double amount, double total, string text);
        bool BillEnd(int rebate, string code, double amount, double total, string text, int rebate2, int rabat3, bool sumary);
        bool BillAddPosition(byte position, string name, float quantity, char vat, float price, float totalPrice);
        bool BillAddPosition(byte position, string name, float quantity, char vat, float price, float totalPrice, byte rabateType, float rebate);
        bool PrintRaportDay();
        bool PrintRaport(DateTime fromDate, DateTime toDate);
        bool GetLastCmdState();
        bool PullPaper(int lines);
    }
}
