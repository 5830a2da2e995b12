/*
 * Declares a COM interface to save or load the report's closing part, where saving also takes an
 * ItemCount and loading takes only the file name.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JaldeVo
{
    [TypeLibType(4160), Guid("8D7D6DB2-1F07-402B-8163-BB714F91921A"), ComImport]
    public interface IOICFPEFTReconciliationReportEnd
    {
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool SaveToFile([MarshalAs(UnmanagedType.BStr), In] string FileName, [In] int ItemCount);
        [DispId(0xcf), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool LoadFromFile([MarshalAs(UnmanagedType.BStr), In] string FileName);
    }
}
