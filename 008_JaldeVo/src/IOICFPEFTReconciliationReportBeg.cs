/*
 * Declares a COM interface to save or load a report's beginning part to or from a file.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JaldeVo
{
    [ComImport, TypeLibType(4160), Guid("239BBE4F-9DB1-4807-955E-713C590857E4")]
    public interface IOICFPEFTReconciliationReportBeg
    {
        [DispId(0xd4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        /// <summary>
        /// ItemCount is passed both in and out, so the caller's variable holds whatever value the
        /// COM side writes back during the load.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xdf)]
        bool LoadFromFile([MarshalAs(UnmanagedType.BStr), In] string FileName, [In, Out] ref int ItemCount);
    }
}
