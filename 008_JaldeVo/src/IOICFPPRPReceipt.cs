/*
 * Declares a COM interface that writes the receipt object to a named file and reads it back, both
 * methods taking the path as a BSTR and returning a bool.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JaldeVo
{
    [ComImport, TypeLibType(4160), Guid("0F848849-6793-44E2-BF9A-80C61567CCD1")]
    public interface IOICFPPRPReceipt
    {
        [DispId(0xec), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(0xed), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool LoadFromFile([MarshalAs(UnmanagedType.BStr), In] string FileName);
    }
}
