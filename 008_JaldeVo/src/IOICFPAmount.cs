/*
 * Declares a COM interface with one runtime-implemented method, AsString, whose BSTR result is
 * marshalled back as a managed string.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JaldeVo
{
    [ComImport, Guid("6EA96D91-6FE3-454E-8D1C-04EDE221FEAC"), TypeLibType(4160)]
    public interface IOICFPAmount
    {
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AsString();
    }
}
