/*
 * Declares a COM interface whose AsString uses PreserveSig, so the native return value is taken as
 * the BSTR itself, with no HRESULT-to-exception translation.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JaldeVo
{
    [ComImport, TypeLibType(4160), Guid("E13BB266-9D6B-4FDA-AA3A-47076A3ACA6F")]
    public interface IOICFPDeviceStatus
    {
        [DispId(0xd9), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AsString();
    }
}
