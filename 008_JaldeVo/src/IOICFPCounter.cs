/*
 * Declares a COM interface whose only member, AsString, is implemented by the runtime's interop
 * layer and returns a BSTR as a managed string.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JaldeVo
{
    [ComImport, TypeLibType(4160), Guid("B245B4D7-5B0F-4FA9-A7D9-2D74044BB376")]
    public interface IOICFPCounter
    {
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AsString();
    }
}
