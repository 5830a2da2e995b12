using System.Runtime.InteropServices;
using System.Security;


/// <summary>
/// The driver's compiled native routines, which are not in the tree: the ones that the managed half calls
/// and the members of the other half of DfThermal. The former are exported under two-letter names, kept
/// as EntryPoint; each one behind a DfThermal member is named here after that member, and ReadByte after
/// what it does. Here they are imports of the native library
/// libVelsavelNative (the stand-in in stubs/VelsavelNative). Each returns nonzero when the printer took the
/// command.
/// </summary>
internal unsafe partial class Module
{
    [DllImport("VelsavelNative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "je")]
    [SuppressUnmanagedCodeSecurity]
    public static extern DfThermal* ConstructDfThermal(DfThermal* c);

    [DllImport("VelsavelNative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "kq")]
    [SuppressUnmanagedCodeSecurity]
    public static extern int DayRepExt(DfThermal* c, byte py, byte pm, byte pd);

    [DllImport("VelsavelNative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "kp")]
    [SuppressUnmanagedCodeSecurity]
    public static extern int DayRepStd(DfThermal* c);

    [DllImport("VelsavelNative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "kr")]
    [SuppressUnmanagedCodeSecurity]
    public static extern int FskRep(DfThermal* c, byte py1, byte pm1, byte pd1, byte py2, byte pm2, byte pd2, byte pt);

    [DllImport("VelsavelNative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "kz")]
    [SuppressUnmanagedCodeSecurity]
    public static extern int CshSts(DfThermal* c, byte ps);

    [DllImport("VelsavelNative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "ky")]
    [SuppressUnmanagedCodeSecurity]
    public static extern int IncCsh(DfThermal* c, byte ps, uint wpl);

    [DllImport("VelsavelNative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "kx")]
    [SuppressUnmanagedCodeSecurity]
    public static extern int DecCsh(DfThermal* c, byte ps, uint wyp);

    [DllImport("VelsavelNative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "kl")]
    [SuppressUnmanagedCodeSecurity]
    public static extern int DBRepEnd(DfThermal* c);

    [DllImport("VelsavelNative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "kk")]
    [SuppressUnmanagedCodeSecurity]
    public static extern int DBRepStart(DfThermal* c);

    [DllImport("VelsavelNative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "jt")]
    [SuppressUnmanagedCodeSecurity]
    public static extern int TrsExitCancel(DfThermal* c);

    [DllImport("VelsavelNative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "kj")]
    [SuppressUnmanagedCodeSecurity]
    public static extern int DSPDep(DfThermal* c, uint kwota);

    [DllImport("VelsavelNative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "jx")]
    [SuppressUnmanagedCodeSecurity]
    public static extern int CAN(DfThermal* c);

    [DllImport("VelsavelNative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "jh")]
    [SuppressUnmanagedCodeSecurity]
    public static extern byte ENQ(DfThermal* c);

    [DllImport("VelsavelNative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "jp")]
    [SuppressUnmanagedCodeSecurity]
    public static extern byte DLE(DfThermal* c);

    [DllImport("VelsavelNative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "jr")]
    [SuppressUnmanagedCodeSecurity]
    public static extern byte ErNRq(DfThermal* c);

    [DllImport("VelsavelNative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "lk")]
    [SuppressUnmanagedCodeSecurity]
    public static extern int SErMStd(DfThermal* c, byte ps);

    [DllImport("VelsavelNative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "ji")]
    [SuppressUnmanagedCodeSecurity]
    public static extern int Bel(DfThermal* c);

    [DllImport("VelsavelNative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "kf")]
    [SuppressUnmanagedCodeSecurity]
    public static extern int Feed(DfThermal* c, byte ps);

    [DllImport("VelsavelNative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "ks")]
    [SuppressUnmanagedCodeSecurity]
    public static extern int StoCsh(DfThermal* c, uint wyp);

    [DllImport("VelsavelNative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "lg")]
    [SuppressUnmanagedCodeSecurity]
    public static extern int SendMDOn(DfThermal* c);

    [DllImport("VelsavelNative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "lh")]
    [SuppressUnmanagedCodeSecurity]
    public static extern int SendMDOff(DfThermal* c);

    [DllImport("VelsavelNative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "jl")]
    [SuppressUnmanagedCodeSecurity]
    public static extern int SetCk(DfThermal* c, ushort wYear, ushort wMonth, ushort wDay, ushort wHour, ushort wMinute, ushort wSecond);

    [DllImport("VelsavelNative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "ln")]
    [SuppressUnmanagedCodeSecurity]
    public static extern int DSvSetCk(DfThermal* c, ushort wYear, ushort wMonth, ushort wDay, ushort wHour, ushort wMinute, ushort wSecond);

    [DllImport("VelsavelNative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "kb")]
    [SuppressUnmanagedCodeSecurity]
    public static extern int ClearDSP(DfThermal* c);

    [DllImport("VelsavelNative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "jy")]
    [SuppressUnmanagedCodeSecurity]
    public static extern int Connect(DfThermal* c, byte pNum);

    [DllImport("VelsavelNative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "jo")]
    [SuppressUnmanagedCodeSecurity]
    public static extern int LastCmdOk(DfThermal* c);

    [DllImport("VelsavelNative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "mj")]
    [SuppressUnmanagedCodeSecurity]
    public static extern int mj(SerialPort* c);

    [DllImport("VelsavelNative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "lu")]
    [SuppressUnmanagedCodeSecurity]
    public static extern int lu(PortParam* c);

    [DllImport("VelsavelNative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "mk")]
    [SuppressUnmanagedCodeSecurity]
    public static extern int mk(SerialPort* c);

    [DllImport("VelsavelNative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "mn")]
    [SuppressUnmanagedCodeSecurity]
    public static extern int ReadByte(SerialPort* c, byte* b);

    [DllImport("VelsavelNative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "SendCk")]
    [SuppressUnmanagedCodeSecurity]
    public static extern int SendCk(DfThermal* c, ushort* y, ushort* m, ushort* d, ushort* h, ushort* min, ushort* s);

    [DllImport("VelsavelNative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "SetHdr")]
    [SuppressUnmanagedCodeSecurity]
    public static extern int SetHdr(DfThermal* c, int n, sbyte* text);

    [DllImport("VelsavelNative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "DSP")]
    [SuppressUnmanagedCodeSecurity]
    public static extern int DSP(DfThermal* c, int n, sbyte* text);

    [DllImport("VelsavelNative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "IdRq")]
    [SuppressUnmanagedCodeSecurity]
    public static extern int IdRq(DfThermal* c, sbyte* version, sbyte* date);

    [DllImport("VelsavelNative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "ErrorDescription")]
    [SuppressUnmanagedCodeSecurity]
    public static extern int ErrorDescription(DfThermal* c, byte err, sbyte* printer, sbyte* lib);

    [DllImport("VelsavelNative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "TrsHdr")]
    [SuppressUnmanagedCodeSecurity]
    public static extern int TrsHdr(DfThermal* c, byte lines, int type, sbyte* l1, sbyte* l2, sbyte* l3);

    [DllImport("VelsavelNative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "TrsLnSmp")]
    [SuppressUnmanagedCodeSecurity]
    public static extern int TrsLnSmp(DfThermal* c, byte pos, sbyte* name, sbyte* qty, sbyte vat, uint price, uint total);

    [DllImport("VelsavelNative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "TrsLnExt")]
    [SuppressUnmanagedCodeSecurity]
    public static extern int TrsLnExt(DfThermal* c, byte pos, byte type, sbyte* name, sbyte* qty, sbyte vat, uint price, uint total, uint rebate);

    [DllImport("VelsavelNative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "TrsExitOkStd")]
    [SuppressUnmanagedCodeSecurity]
    public static extern int TrsExitOkStd(DfThermal* c, byte rebate, sbyte* code, uint amount, int total);

    [DllImport("VelsavelNative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "TrsExitOkExt")]
    [SuppressUnmanagedCodeSecurity]
    public static extern int TrsExitOkExt(DfThermal* c, byte rebate, int a, int b, sbyte* code, sbyte* text, sbyte* l2, sbyte* l3, uint amount, int total);

    [DllImport("VelsavelNative", CallingConvention = CallingConvention.Cdecl, EntryPoint = "TrsExitOkFull")]
    [SuppressUnmanagedCodeSecurity]
    public static extern int TrsExitOkFull(DfThermal* c, byte rebate, int a, int b, byte rebate2, byte sumary, sbyte* code, sbyte* text, sbyte* l2, sbyte* l3, uint amount, int total, uint rebate3);
}
