/* Stand-in of the native half of the Velsavel driver (031_Velsavel), whose compiled code is not in
   the tree: the DfThermal object's constructor and the routines DfThermal calls, plus the C++
   runtime (operator new/delete) and KERNEL32 CloseHandle that the managed half imports. No serial
   port is opened: each call is written to the file named by VELSAVEL_LOG (else to standard output)
   and answered as the printer would, checking a receipt's lines and total as the printer does.
   Strings arrive in Mazovia, as Win2Maz makes them; the record is UTF-8. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

typedef unsigned char u8;

/* Polish letters: Windows-1250 codes (object offset 368), Mazovia codes (offset 386), UTF-8. */
static const u8 win1250[18] = {0xA5,0xB9,0xC6,0xE6,0xCA,0xEA,0xA3,0xB3,0xD1,0xF1,0xD3,0xF3,0x8C,0x9C,0x8F,0x9F,0xAF,0xBF};
static const u8 mazovia[18] = {0x8F,0x86,0x95,0x8D,0x90,0x91,0x9C,0x92,0xA5,0xA4,0xA3,0xA2,0x98,0x9E,0xA0,0xA6,0xA1,0xA7};
static const char *utf8[18] = {"Ą","ą","Ć","ć","Ę","ę","Ł","ł","Ń","ń","Ó","ó","Ś","ś","Ź","ź","Ż","ż"};

/* A line discount (TrsLnExt, type not 0) is a whole percentage of the line.
   Error numbers: 3 bad parameters, 4 bad data, 5 transaction state, 6 total differs. */
static int last_ok = 1, in_trs = 0, trs_ok = 1, err_no = 0, lines = 0;
static long sum = 0, day_sum = 0, day_receipts = 0;

static void out(const char *fmt, const char *text, long a, long b, long c)
{
    FILE *f = getenv("VELSAVEL_LOG") ? fopen(getenv("VELSAVEL_LOG"), "a") : stdout;
    char buf[1024] = "";
    size_t n = 0;
    if (!f) return;
    for (const u8 *p = (const u8 *)(text ? text : ""); *p && n < sizeof buf - 4; p++) {
        const u8 *m = memchr(mazovia, *p, 18);
        const char *s = m ? utf8[m - mazovia] : NULL;
        if (s) { strcpy(buf + n, s); n += strlen(s); } else buf[n++] = (char)*p;
        buf[n] = 0;
    }
    fprintf(f, fmt, buf, a, b, c);
    fputc('\n', f);
    if (f != stdout) fclose(f); else fflush(f);
}

static int result(int ok, int err)
{
    last_ok = ok;
    err_no = ok ? 0 : err;
    if (!ok) out("!!! refused, error %s%ld", "", err, 0, 0);
    return ok;
}

/* The C++ operator new and delete (??2@YAPAXI@Z, ??3@YAXPAX@Z); Velsavel.dll.config maps them here. */
void *operator_new(unsigned size) { return malloc(size); }
void operator_delete(void *p) { free(p); }
int CloseHandle(void *h) { (void)h; return 1; }

void *je(u8 *c)
{
    memset(c, 0, 404);
    memcpy(c + 368, win1250, 18);
    memcpy(c + 386, mazovia, 18);
    return c;
}

int jy(u8 *c, u8 port) { *(int *)(c + 336) = port; *(int *)(c + 260) |= 4; out("%sconnect COM%ld", "", port, 0, 0); return result(1, 0); }
int mk(u8 *c) { (void)c; out("%sdisconnect", "", 0, 0, 0); return 1; }
int mj(u8 *c) { (void)c; return 1; }
int lu(u8 *c) { (void)c; return 1; }
int mn(u8 *c, u8 *b) { (void)c; (void)b; return 0; }

u8 jh(u8 *c) { (void)c; return (u8)(0x60 | (last_ok ? 4 : 0) | (in_trs ? 2 : 0) | (trs_ok ? 1 : 0)); }
u8 jp(u8 *c) { (void)c; return 0x74; }
u8 jr(u8 *c) { (void)c; return (u8)err_no; }
int jo(u8 *c) { (void)c; return last_ok; }

static int report(void)
{
    if (in_trs) return result(0, 5);
    out("DAILY REPORT%s receipts %ld total %ld.%02ld", "", day_receipts, day_sum / 100, day_sum % 100);
    day_sum = day_receipts = 0;
    return result(1, 0);
}
int kp(u8 *c) { (void)c; return report(); }
int kq(u8 *c, u8 y, u8 m, u8 d) { (void)c; out("%sreport date %02ld-%02ld", "", m, d, 0); (void)y; return report(); }

static int logged(const char *name, long a, long b) { out("%s %ld %ld", name, a, b, 0); return result(1, 0); }
int kr(u8 *c, u8 a, u8 b, u8 d, u8 e, u8 f, u8 g, u8 t) { (void)c; (void)b; (void)d; (void)e; (void)f; (void)g; return logged("FskRep", a, t); }
int kz(u8 *c, u8 p) { (void)c; return logged("CshSts", p, 0); }
int ky(u8 *c, u8 p, unsigned v) { (void)c; return logged("IncCsh", p, v); }
int kx(u8 *c, u8 p, unsigned v) { (void)c; return logged("DecCsh", p, v); }
int kl(u8 *c) { (void)c; return logged("DBRepEnd", 0, 0); }
int kk(u8 *c) { (void)c; return logged("DBRepStart", 0, 0); }
int kj(u8 *c, unsigned v) { (void)c; return logged("DSPDep", v, 0); }
int jx(u8 *c) { (void)c; return logged("CAN", 0, 0); }
int lk(u8 *c, u8 p) { (void)c; return logged("SErMStd", p, 0); }
int ji(u8 *c) { (void)c; return logged("Bel", 0, 0); }
int kf(u8 *c, u8 n) { (void)c; return logged("Feed", n, 0); }
int ks(u8 *c, unsigned v) { (void)c; return logged("StoCsh", v, 0); }
int lg(u8 *c) { (void)c; return logged("SendMDOn", 0, 0); }
int lh(u8 *c) { (void)c; return logged("SendMDOff", 0, 0); }
int jl(u8 *c, unsigned short y, unsigned short m, unsigned short d, unsigned short h, unsigned short mi, unsigned short s)
{ (void)c; (void)h; (void)mi; (void)s; out("SetCk%s %ld-%02ld", "", y, m, 0); (void)d; return result(1, 0); }
int ln(u8 *c, unsigned short y, unsigned short m, unsigned short d, unsigned short h, unsigned short mi, unsigned short s)
{ (void)c; (void)d; (void)h; (void)mi; (void)s; out("DSvSetCk%s %ld-%02ld", "", y, m, 0); return result(1, 0); }
int kb(u8 *c) { (void)c; out("[display cleared]%s", "", 0, 0, 0); return result(1, 0); }

int jt(u8 *c)
{
    (void)c;
    if (in_trs) { out("RECEIPT CANCELLED%s", "", 0, 0, 0); trs_ok = 0; }
    in_trs = 0;
    return result(1, 0);
}

int SendCk(u8 *c, unsigned short *y, unsigned short *m, unsigned short *d, unsigned short *h, unsigned short *mi, unsigned short *s)
{
    time_t now = time(NULL);
    struct tm *t = localtime(&now);
    (void)c;
    *y = (unsigned short)(t->tm_year + 1900); *m = (unsigned short)(t->tm_mon + 1); *d = (unsigned short)t->tm_mday;
    *h = (unsigned short)t->tm_hour; *mi = (unsigned short)t->tm_min; *s = (unsigned short)t->tm_sec;
    return result(1, 0);
}

int SetHdr(u8 *c, int n, const char *text) { (void)c; out("[header %2$ld: %1$s]", text, n, 0, 0); return result(1, 0); }
int DSP(u8 *c, int n, const char *text) { (void)c; out("[display %2$ld: %1$s]", text, n, 0, 0); return result(1, 0); }
int IdRq(u8 *c, char *version, char *date) { (void)c; strcpy(version, "VELSAVEL stand-in"); strcpy(date, "1.00"); return result(1, 0); }

int ErrorDescription(u8 *c, u8 err, char *printer, char *lib)
{
    static const char *texts[] = {"no error", "", "", "bad parameters", "bad data", "transaction state", "total differs"};
    (void)c;
    strcpy(printer, err < 7 ? texts[err] : "unknown error");
    strcpy(lib, err ? "command refused" : "ok");
    return result(1, 0);
}

int TrsHdr(u8 *c, u8 n, int type, const char *a, const char *b, const char *d)
{
    (void)c; (void)type; (void)a; (void)b; (void)d;
    if (in_trs) return result(0, 5);
    in_trs = 1; sum = 0; lines = 0;
    out("=== RECEIPT (%s%ld lines) ===", "", n, 0, 0);
    return result(1, 0);
}

static int line(const char *name, const char *qty, char vat, unsigned price, unsigned total, long discount)
{
    double q = atof(qty);
    double diff = q * price - total;
    if (!in_trs) return result(0, 5);
    if (!*name || q <= 0 || vat < 'A' || vat > 'G' || diff > q * 0.5 + 0.5 || diff < -(q * 0.5 + 0.5) || discount > (long)total)
        return result(0, 4);
    out("%s  x%ld = %ld", name, (long)(q * 1000), (long)total - discount, 0);
    sum += (long)total - discount;
    lines++;
    return result(1, 0);
}
int TrsLnSmp(u8 *c, u8 pos, const char *name, const char *qty, char vat, unsigned price, unsigned total)
{ (void)c; (void)pos; return line(name, qty, vat, price, total, 0); }
int TrsLnExt(u8 *c, u8 pos, u8 type, const char *name, const char *qty, char vat, unsigned price, unsigned total, unsigned rebate)
{ (void)c; (void)pos; return line(name, qty, vat, price, total, type ? ((long)total * rebate + 50) / 100 : 0); }

static int end(const char *code, const char *text, unsigned amount, int total)
{
    if (!in_trs || !lines) return result(0, 5);
    if (total != sum) return result(0, 6);
    out("TOTAL %2$ld.%3$02ld code %1$s", code, total / 100, total % 100, 0);
    out("PAID %2$ld.%3$02ld %1$s", text, amount / 100, amount % 100, 0);
    in_trs = 0; trs_ok = 1;
    day_sum += total; day_receipts++;
    return result(1, 0);
}
int TrsExitOkStd(u8 *c, u8 r, const char *code, unsigned amount, int total) { (void)c; (void)r; return end(code, "", amount, total); }
int TrsExitOkExt(u8 *c, u8 r, int a, int b, const char *code, const char *text, const char *l2, const char *l3, unsigned amount, int total)
{ (void)c; (void)r; (void)a; (void)b; (void)l2; (void)l3; return end(code, text, amount, total); }
int TrsExitOkFull(u8 *c, u8 r, int a, int b, u8 r2, u8 s, const char *code, const char *text, const char *l2, const char *l3, unsigned amount, int total, unsigned r3)
{ (void)c; (void)r; (void)a; (void)b; (void)r2; (void)s; (void)l2; (void)l3; (void)r3; return end(code, text, amount, total); }
