/*
 * Declares a COM interface with a void Reset, which gives no result to check, and AsString, which
 * returns the record's text marshalled from a BSTR.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JaldeVo
{
    [ComImport, TypeLibType(4160), Guid("085548E8-50F1-42F0-B397-D666756A55C9")]
    public interface IOICFPFiscalMemoryRecord
    {
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AsString();
    }
}
