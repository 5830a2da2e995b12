/*
 * Declares a COM collection interface for options, where Add takes no arguments and returns an int
 * while Delete and Clear return bool success flags.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JaldeVo
{
    [ComImport, Guid("B612C60A-5493-4BCD-B38C-0E9DF7D31433"), TypeLibType(4160)]
    public interface IOICFPOptions
    {
        [DispId(0xcc), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int Add();
        [DispId(0xcd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Delete([In] int i);
        [DispId(0xce), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Clear();
    }
}
