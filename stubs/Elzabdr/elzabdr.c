/* Stand-in for elzabdr.dll, the library of ELZAB fiscal printers that 004_ElzabDrv and
 * 033_ReceiptPrinter call. No printer is attached: it keeps the state of one printer (port open,
 * receipt open, the receipt's items and total), refuses calls out of order or with bad values, and
 * appends every call it gets to the file named by ELZABDR_LOG (default elzabdr.log in the current
 * directory). Only the functions the project calls; each returns 0 on success or an error number
 * that pErrMessage turns into text. */
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

enum { OK, ERR_NO_PORT, ERR_PORT, ERR_NO_RECEIPT, ERR_RECEIPT_OPEN, ERR_VAT, ERR_NAME, ERR_AMOUNT };

static const char *messages[] = {
    "Brak błędu",
    "Port drukarki nie jest otwarty",
    "Błędny numer portu lub prędkość",
    "Paragon nie został rozpoczęty",
    "Paragon jest już rozpoczęty",
    "Błędna stawka VAT (1-7)",
    "Błędna nazwa towaru",
    "Błędna ilość lub cena",
};

static int port_open, receipt_open, items, receipts;
static long long receipt_total, day_total;
static int payment_total;

static void record(const char *format, ...)
{
    const char *path = getenv("ELZABDR_LOG");
    FILE *f = fopen(path && *path ? path : "elzabdr.log", "a");
    va_list args;
    if (!f) return;
    va_start(args, format);
    vfprintf(f, format, args);
    va_end(args);
    fputc('\n', f);
    fclose(f);
}

int CommunicationInit(int PortNo, int Speed, int Timeout)
{
    if (PortNo < 1 || Speed <= 0) return ERR_PORT;
    port_open = 1;
    record("CommunicationInit port=COM%d speed=%d timeout=%d", PortNo, Speed, Timeout);
    return OK;
}

int CommunicationEnd(void)
{
    if (!port_open) return ERR_NO_PORT;
    port_open = 0;
    record("CommunicationEnd");
    return OK;
}

int pFillLines(int Number, const char *Line, int *FreeLines)
{
    if (!port_open) return ERR_NO_PORT;
    if (Number < 1 || Number > 3) return ERR_NAME;
    if (FreeLines) *FreeLines = 3 - Number;
    record("pFillLines %d \"%s\"", Number, Line ? Line : "");
    return OK;
}

int pFillPayment(int Number, const char *Name, int Total, int Rest)
{
    if (!port_open) return ERR_NO_PORT;
    if (Total < 0 || Rest < 0) return ERR_AMOUNT;
    payment_total = Total;
    record("pFillPayment %d \"%s\" total=%d.%02d rest=%d.%02d", Number, Name ? Name : "",
           Total / 100, Total % 100, Rest / 100, Rest % 100);
    return OK;
}

int ReceiptBegin(void)
{
    if (!port_open) return ERR_NO_PORT;
    if (receipt_open) return ERR_RECEIPT_OPEN;
    receipt_open = 1;
    items = 0;
    receipt_total = 0;
    record("ReceiptBegin");
    return OK;
}

int ReceiptCancel(void)
{
    if (!port_open) return ERR_NO_PORT;
    if (!receipt_open) return ERR_NO_RECEIPT;
    receipt_open = 0;
    record("ReceiptCancel items=%d", items);
    return OK;
}

/* Ilosc is the quantity times 10^MP, Cena the price in grosze; the line value is rounded to grosze. */
int pReceiptItemEx(int Sprzed, const char *Nazwa, int Stawka, int Komunikat, int Ilosc, int MP,
                   const char *Jedn, int Cena)
{
    long long scale = 1, value;
    int i;
    if (!port_open) return ERR_NO_PORT;
    if (!receipt_open) return ERR_NO_RECEIPT;
    if (Stawka < 1 || Stawka > 7) return ERR_VAT;
    if (!Nazwa || !*Nazwa) return ERR_NAME;
    if (Ilosc <= 0 || Cena < 0 || MP < 0 || MP > 6) return ERR_AMOUNT;
    for (i = 0; i < MP; i++) scale *= 10;
    value = ((long long)Ilosc * Cena + scale / 2) / scale;
    receipt_total += value;
    items++;
    record("pReceiptItemEx %d \"%s\" VAT %c qty=%d/%lld %s price=%d.%02d value=%lld.%02lld msg=%d",
           Sprzed, Nazwa, 'A' + Stawka - 1, Ilosc, scale, Jedn ? Jedn : "", Cena / 100, Cena % 100,
           value / 100, value % 100, Komunikat);
    return OK;
}

int pWriteFooterLines(const char *linia1, const char *linia2, const char *linia3)
{
    if (!port_open) return ERR_NO_PORT;
    record("pWriteFooterLines \"%s\" \"%s\" \"%s\"", linia1 ? linia1 : "", linia2 ? linia2 : "",
           linia3 ? linia3 : "");
    return OK;
}

int pReceiptPurchaserNIP(const char *nip)
{
    if (!port_open) return ERR_NO_PORT;
    if (!nip || !*nip) return ERR_NAME;
    record("pReceiptPurchaserNIP %s", nip);
    return OK;
}

int ReceiptEnd(int Disc)
{
    if (!port_open) return ERR_NO_PORT;
    if (!receipt_open) return ERR_NO_RECEIPT;
    receipt_open = 0;
    receipts++;
    day_total += receipt_total;
    record("ReceiptEnd discount=%d items=%d total=%lld.%02lld payment=%d.%02d", Disc, items,
           receipt_total / 100, receipt_total % 100, payment_total / 100, payment_total % 100);
    payment_total = 0;
    return OK;
}

int OpenDrawer(int Number)
{
    if (!port_open) return ERR_NO_PORT;
    record("OpenDrawer %d", Number);
    return OK;
}

int DailyReport(int Unconditionally)
{
    if (!port_open) return ERR_NO_PORT;
    if (receipt_open) return ERR_RECEIPT_OPEN;
    record("DailyReport unconditionally=%d receipts=%d total=%lld.%02lld", Unconditionally,
           receipts, day_total / 100, day_total % 100);
    receipts = 0;
    day_total = 0;
    return OK;
}

int pErrMessage(int Number, char *Message)
{
    if (!Message) return ERR_NAME;
    if (Number >= 0 && Number < (int)(sizeof messages / sizeof *messages))
        strcpy(Message, messages[Number]);
    else
        sprintf(Message, "Nieznany błąd nr %d", Number);
    return OK;
}
