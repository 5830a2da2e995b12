/*
 * Declares a COM collection interface for counters, edited through Add, Delete and Clear and
 * searched either by info text or by integer type.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JaldeVo
{
    [ComImport, Guid("F64B4F18-96EF-46F0-8AD9-494AAE75B2CD"), TypeLibType(4160)]
    public interface IOICFPCounters
    {
        /// <summary>
        /// Unlike the amounts collection, Value here is a plain 32-bit int, not COM currency.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Add([In] int CounterType, [In] int Value, [In, MarshalAs(UnmanagedType.BStr)] string Info);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Delete([In] int i);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Clear();
        /// <summary>
        /// This member and the next two use different dispatch identifiers from Add, Delete and
        /// Clear, and late-bound callers resolve members by these numbers, so they must match the
        /// native type library.
        /// </summary>
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        OICFPCounter FindByInfo([MarshalAs(UnmanagedType.BStr), In] string Info);
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        OICFPCounter FindByType([In] int CounterType);
        [DispId(0xcb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AsString();
    }
}
