/*
 * Declares a COM interface with a void Reset and an AsString that returns the PLU's text, both
 * implemented by the runtime through COM interop.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JaldeVo
{
    [ComImport, Guid("0D21D1B2-C017-4648-AE95-49ED2AA2F259"), TypeLibType(4160)]
    public interface IOICFPPLU
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcf)]
        void Reset();
        [DispId(0xd0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AsString();
    }
}
