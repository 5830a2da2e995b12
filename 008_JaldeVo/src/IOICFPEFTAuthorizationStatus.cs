/*
 * Declares a COM interface to clear or add additional-data strings on an authorization status
 * object, each call reporting success as a bool.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JaldeVo
{
    [ComImport, TypeLibType(4160), Guid("02E9DB00-A0AE-453F-BFE9-1217C419515E")]
    public interface IOICFPEFTAuthorizationStatus
    {
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool ClearAdditionalData();
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AddAdditionalData([In, MarshalAs(UnmanagedType.BStr)] string Data);
    }
}
