/*
 * Declares a COM interface that saves the receipt object to a named file and loads it back, each
 * call returning a bool and passing the path as a BSTR.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JaldeVo
{
    [ComImport, TypeLibType(4160), Guid("B98DC557-DEEC-4AC4-9518-8E37C3E33A46")]
    public interface IOICFPEFTReceipt
    {
        [DispId(0xeb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(0xec), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool LoadFromFile([MarshalAs(UnmanagedType.BStr), In] string FileName);
    }
}
