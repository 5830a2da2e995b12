/*
 * Declares a COM interface that saves and loads one report item to or from a file, with the item
 * chosen by ItemIndex in both directions and each call returning a bool.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JaldeVo
{
    [ComImport, TypeLibType(4160), Guid("DE12D25D-61F5-41EA-B66A-87FC862ED201")]
    public interface IOICFPEFTReconciliationReportItem
    {
        [DispId(0xd4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SaveToFile([MarshalAs(UnmanagedType.BStr), In] string FileName, [In] int ItemIndex);
        [DispId(0xd5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool LoadFromFile([MarshalAs(UnmanagedType.BStr), In] string FileName, [In] int ItemIndex);
    }
}
