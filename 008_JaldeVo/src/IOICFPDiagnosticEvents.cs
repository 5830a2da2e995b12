/*
 * Declares a COM collection interface for diagnostic events whose three members all use
 * PreserveSig, so a failing native call is not turned into a managed exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JaldeVo
{
    [TypeLibType(4160), ComImport, Guid("A99F3C61-FA95-4427-855C-B13563FEF71B")]
    public interface IOICFPDiagnosticEvents
    {
        /// <summary>
        /// DateAndTime has no MarshalAs, so it crosses as an OLE Automation DATE, the default for
        /// DateTime in COM interop.
        /// </summary>
        [DispId(0xcb), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Add([In] DateTime DateAndTime, [In] OICFPDiagnosticEventType EventType, [MarshalAs(UnmanagedType.BStr), In] string Data, [In] int ErrorCode, [MarshalAs(UnmanagedType.BStr), In] string ErrorMessage, [In] int SuggestionCode, [MarshalAs(UnmanagedType.BStr), In] string SuggestionMessage);
        [DispId(0xcc), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Delete([In] int i);
        [DispId(0xcd), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Clear();
    }
}
