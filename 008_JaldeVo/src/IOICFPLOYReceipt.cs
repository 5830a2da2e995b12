/*
 * Declares a COM interface with SaveToFile and LoadFromFile, both taking a file path as a BSTR and
 * reporting success as a bool, like the other receipt interfaces here.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JaldeVo
{
    [ComImport, Guid("8BFD91D7-6F97-41C8-B0AD-508C3F0DB327"), TypeLibType(4160)]
    public interface IOICFPLOYReceipt
    {
        [DispId(0xeb), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(0xec), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool LoadFromFile([MarshalAs(UnmanagedType.BStr), In] string FileName);
    }
}
