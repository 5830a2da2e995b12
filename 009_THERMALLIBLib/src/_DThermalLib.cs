/*
 * Declares a managed view of an existing COM automation interface, so .NET code can open a port by
 * name and baud rate, send and receive strings, and invoke a long list of device commands on a COM
 * object. Every call is late-bound through IDispatch. The runtime looks up each member by its
 * DispId, packs the arguments into VARIANTs and unpacks the result, so no managed logic runs here.
 * Nothing in these declarations checks argument values or enforces an order of calls.
 */
namespace THERMALLIBLib
{
    using System.Runtime.InteropServices;
    using System;

    /// <summary>
    /// ComImport with this Guid marks the interface as implemented by COM, not by managed code. The
    /// GUID must equal the interface ID the object answers to, or casting a COM object to this type
    /// fails. TypeLibType 0x1010 combines the FDispatchable (0x1000) and FHidden (0x10) flags of
    /// TypeLibTypeFlags, matching the IDispatch-only InterfaceType below.
    /// </summary>
    [ComImport]
    [TypeLibType(((short)(0x1010)))]
    [Guid("C2985B46-A528-475D-893E-F8BAC2816297")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DThermalLib
    {

        /// <summary>
        /// The DispId, not the member's position, selects the method at run time. Renumbering or
        /// reusing an id would therefore call a different member of the COM object. The ids here
        /// run from 1 to 47 with no gaps.
        /// </summary>
        [DispId(1)]
        int THLSendBel();

        [DispId(2)]
        int THLClosePort();

        /// <summary>
        /// Managed strings marked BStr cross the COM boundary as BSTRs, which are length-prefixed
        /// strings allocated by COM.
        /// </summary>
        [DispId(3)]
        int THLOpenPort([MarshalAs(UnmanagedType.BStr)] string PortName);

        /// <summary>
        /// The returned BSTR is converted into a managed string by the marshaler, so callers never
        /// free COM memory themselves.
        /// </summary>
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string THLReceive();

        /// <summary>
        /// Short parameters travel as 16-bit integers. A value outside -32768 to 32767 must be
        /// narrowed by the caller, and a checked cast would throw OverflowException before the call
        /// is made.
        /// </summary>
        [DispId(5)]
        int THLSend([MarshalAs(UnmanagedType.BStr)] string Body, short Frame, short Crc);

        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string LBSENDCK();

        [DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string THLSendDLE();

        [DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string THLSendENQ();

        [DispId(9)]
        int THLSendCAN();

        [DispId(10)]
        int LBSNDMD(short Value);

        /// <summary>
        /// Each string argument is passed as the caller gives it; no length or content limit is
        /// applied on the managed side.
        /// </summary>
        [DispId(11)]
        int LBDSP(short Value, [MarshalAs(UnmanagedType.BStr)] string Line1, [MarshalAs(UnmanagedType.BStr)] string Line2);

        [DispId(12)]
        int LBDSPLINE(short Value, [MarshalAs(UnmanagedType.BStr)] string Napis);

        [DispId(13)]
        int LBFEED(short Value);

        [DispId(14)]
        int LBLOGIN([MarshalAs(UnmanagedType.BStr)] string Kasjer, [MarshalAs(UnmanagedType.BStr)] string Nr_kasy);

        [DispId(15)]
        int LBLOGOUT([MarshalAs(UnmanagedType.BStr)] string Kasjer, [MarshalAs(UnmanagedType.BStr)] string Nr_kasy);

        [DispId(16)]
        int LBTRSHDR(short Value1, short Value2, [MarshalAs(UnmanagedType.BStr)] string Linia1, [MarshalAs(UnmanagedType.BStr)] string Linia2, [MarshalAs(UnmanagedType.BStr)] string Linia3);

        /// <summary>
        /// Quantities, prices and amounts are passed as strings, so their number format is whatever
        /// text the caller builds; no numeric conversion happens here.
        /// </summary>
        [DispId(17)]
        int LBTRSLN(short Pi, short Pr, short Po, [MarshalAs(UnmanagedType.BStr)] string Nazwa, [MarshalAs(UnmanagedType.BStr)] string Ilosc, [MarshalAs(UnmanagedType.BStr)] string PTU, [MarshalAs(UnmanagedType.BStr)] string Cena, [MarshalAs(UnmanagedType.BStr)] string Brutto, [MarshalAs(UnmanagedType.BStr)] string Rabat, [MarshalAs(UnmanagedType.BStr)] string Opis_Rabatu);

        [DispId(18)]
        int LBTREXITCAN(short Pns, [MarshalAs(UnmanagedType.BStr)] string Nr_kasy, [MarshalAs(UnmanagedType.BStr)] string Kasjer, [MarshalAs(UnmanagedType.BStr)] string Nr_systemowy);

        [DispId(19)]
        int LBTREXIT(short Pr, short Pn, short Px, [MarshalAs(UnmanagedType.BStr)] string Kod, [MarshalAs(UnmanagedType.BStr)] string Linia1, [MarshalAs(UnmanagedType.BStr)] string Linia2, [MarshalAs(UnmanagedType.BStr)] string Linia3, [MarshalAs(UnmanagedType.BStr)] string Wplata, [MarshalAs(UnmanagedType.BStr)] string Total, [MarshalAs(UnmanagedType.BStr)] string Rabat);

        [DispId(20)]
        int THLSetCk([MarshalAs(UnmanagedType.BStr)] string Godzina, [MarshalAs(UnmanagedType.BStr)] string Minuta, [MarshalAs(UnmanagedType.BStr)] string Nr_kasy, [MarshalAs(UnmanagedType.BStr)] string Kasjer);

        [DispId(21)]
        int LBSTOCSH([MarshalAs(UnmanagedType.BStr)] string Wyplata, [MarshalAs(UnmanagedType.BStr)] string Nr_kasy, [MarshalAs(UnmanagedType.BStr)] string Kasjer);

        [DispId(22)]
        int LBDECCSH([MarshalAs(UnmanagedType.BStr)] string Wyplata, [MarshalAs(UnmanagedType.BStr)] string Nr_kasy, [MarshalAs(UnmanagedType.BStr)] string Kasjer);

        [DispId(23)]
        int LBINCCSH([MarshalAs(UnmanagedType.BStr)] string Wplata, [MarshalAs(UnmanagedType.BStr)] string Nr_kasy, [MarshalAs(UnmanagedType.BStr)] string Kasjer);

        [DispId(24)]
        int LBSERM(short Value);

        [DispId(25)]
        int LBERNRQ();

        /// <summary>
        /// Timeout is a 32-bit int, unlike the short Value beside it, so larger values fit without
        /// narrowing.
        /// </summary>
        [DispId(26)]
        int LBDAYREP(int Timeout, short Value, [MarshalAs(UnmanagedType.BStr)] string Nr_kasy, [MarshalAs(UnmanagedType.BStr)] string Kasjer);

        [DispId(27)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string LBFSTRQ(short Value);

        [DispId(28)]
        int LBCSHSTS([MarshalAs(UnmanagedType.BStr)] string Nr_kasy, [MarshalAs(UnmanagedType.BStr)] string Kasjer);

        [DispId(29)]
        int LBFSKREP1(short Pt, [MarshalAs(UnmanagedType.BStr)] string DataPoczatkowa, [MarshalAs(UnmanagedType.BStr)] string DataKoncowa, [MarshalAs(UnmanagedType.BStr)] string Nr_kasy, [MarshalAs(UnmanagedType.BStr)] string Kasjer);

        [DispId(30)]
        int LBFSKREP2(short Pt, short Od, short Do, [MarshalAs(UnmanagedType.BStr)] string Nr_kasy, [MarshalAs(UnmanagedType.BStr)] string Kasjer);

        [DispId(31)]
        int THLCleanComBuf();

        [DispId(32)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string LBIDRQ();

        [DispId(33)]
        int LBTRXEND1(short Pns, short Pr, short Pg, [MarshalAs(UnmanagedType.BStr)] string Nr_sys, [MarshalAs(UnmanagedType.BStr)] string Total, [MarshalAs(UnmanagedType.BStr)] string Wplata, [MarshalAs(UnmanagedType.BStr)] string Reszta, [MarshalAs(UnmanagedType.BStr)] string Nr_kasy, [MarshalAs(UnmanagedType.BStr)] string Kasjer);

        [DispId(34)]
        int THLAddFormPlat(short Pfx, [MarshalAs(UnmanagedType.BStr)] string Nazwa, [MarshalAs(UnmanagedType.BStr)] string Wartosc);

        [DispId(35)]
        int LBDEP(short Ps, [MarshalAs(UnmanagedType.BStr)] string Nr, [MarshalAs(UnmanagedType.BStr)] string Ilosc, [MarshalAs(UnmanagedType.BStr)] string Wartosc);

        [DispId(36)]
        int THLAddKaucje(short Ps, [MarshalAs(UnmanagedType.BStr)] string Nr, [MarshalAs(UnmanagedType.BStr)] string Ilosc, [MarshalAs(UnmanagedType.BStr)] string Wartosc);

        [DispId(37)]
        int THLAddRab(short Px, short Pxs, [MarshalAs(UnmanagedType.BStr)] string Wartosc, [MarshalAs(UnmanagedType.BStr)] string Opis_Rabatu);

        /// <summary>
        /// All fifteen arguments are strings matched by position. Swapping two of them still
        /// compiles and marshals without error, so argument order has to be checked by hand.
        /// </summary>
        [DispId(38)]
        int LBCSHREP1([MarshalAs(UnmanagedType.BStr)] string zmiana, [MarshalAs(UnmanagedType.BStr)] string Kasjer, [MarshalAs(UnmanagedType.BStr)] string poszatek, [MarshalAs(UnmanagedType.BStr)] string koniec, [MarshalAs(UnmanagedType.BStr)] string PRZYCHOD, [MarshalAs(UnmanagedType.BStr)] string SPRZED_GOTOWKA, [MarshalAs(UnmanagedType.BStr)] string WPLATY, [MarshalAs(UnmanagedType.BStr)] string PRZYJECIA, [MarshalAs(UnmanagedType.BStr)] string WYPLATY, [MarshalAs(UnmanagedType.BStr)] string WYDANIA, [MarshalAs(UnmanagedType.BStr)] string STAN_KASY, [MarshalAs(UnmanagedType.BStr)] string il_parag, [MarshalAs(UnmanagedType.BStr)] string il_anul, [MarshalAs(UnmanagedType.BStr)] string il_storno, [MarshalAs(UnmanagedType.BStr)] string Nr_kasy);

        [DispId(39)]
        int THLAddCshRepFormPlat(short Ps, [MarshalAs(UnmanagedType.BStr)] string Nazwa, [MarshalAs(UnmanagedType.BStr)] string Wartosc);

        [DispId(40)]
        int LBFSTRQ25(short Py, short Pm, short Pd, short Ph, short Pmin);

        [DispId(41)]
        int LBFSTRQ26(short Nr);

        [DispId(42)]
        int ThermalLibGetVersion();

        /// <summary>
        /// Bool arguments go over IDispatch as VARIANT_BOOL, where true is sent as -1 and false as
        /// 0.
        /// </summary>
        [DispId(43)]
        int THLOpenPortEx(bool FlowControl, [MarshalAs(UnmanagedType.BStr)] string PortName, int BaudRate);

        /// <summary>
        /// The parameter named LBSERM shares its name with the DispId 24 method. It is only a bool
        /// argument and does not call that method.
        /// </summary>
        [DispId(44)]
        int THLOpenPortEx2(bool FlowControl, [MarshalAs(UnmanagedType.BStr)] string PortName, int BaudRate, bool LBSERM);

        [DispId(45)]
        int THLSendFile([MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// If the object's Invoke reports a failure, the runtime raises a COMException instead of
        /// returning a string.
        /// </summary>
        [DispId(46)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string THLReceiveAll(int Timeout);

        /// <summary>
        /// A member added here only works if the COM object exposes the same DispId. Otherwise the
        /// mismatch shows up at run time as a COMException, not at compile time.
        /// </summary>
        [DispId(47)]
        int THLAddLines(short Pn, [MarshalAs(UnmanagedType.BStr)] string Line1, [MarshalAs(UnmanagedType.BStr)] string Line2, [MarshalAs(UnmanagedType.BStr)] string Line3);
    }
}
