/*
 * Declares a COM collection interface for deposits, with Add, Delete and Clear to edit it and
 * FindFirst and FindNext to look entries up by type.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JaldeVo
{
    [ComImport, Guid("09F5323B-B249-43AB-85D6-E5101CCA3987"), TypeLibType(4160)]
    public interface IOICFPDeposits
    {
        /// <summary>
        /// Only DepositType and Value are required: if the rest are omitted, Quantity is sent as
        /// 1.0 and the three strings take their declared defaults, so Add(t, 5m) still passes six
        /// arguments to the COM side.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Add([In] int DepositType, [In, MarshalAs(UnmanagedType.Currency)] decimal Value, [Optional, DefaultParameterValue(1.0)] double Quantity, [MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue(""), In] string QuantityUnit, [Optional, DefaultParameterValue(""), In, MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue(""), In] string TextInfo);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Delete([In] int i);
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Clear();
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        OICFPDeposit FindFirst([In] int DepositType);
        /// <summary>
        /// Carries no arguments, so any position it resumes from lives in the native object.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        OICFPDeposit FindNext();
    }
}
