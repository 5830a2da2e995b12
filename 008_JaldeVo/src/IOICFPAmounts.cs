/*
 * Declares a COM collection interface for amounts whose calls all go to the native object through
 * interop, with strings passed as BSTRs and values as COM currency.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JaldeVo
{
    [ComImport, Guid("9C71A45A-D7B2-4663-9BA4-0330C8233D77"), TypeLibType(4160)]
    public interface IOICFPAmounts
    {
        /// <summary>
        /// Value is marshalled as COM CURRENCY, a 64-bit integer scaled by 10,000, so a decimal
        /// with more than four fractional digits or outside that range cannot be passed exactly.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Add([In] int AmountType, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Currency)] decimal Value, [In, MarshalAs(UnmanagedType.BStr)] string TextInfo);
        /// <summary>
        /// Same as Add but with an extra CurrencyName string between Value and TextInfo, so
        /// positional callers must keep that order.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool AddEx([In] int AmountType, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Currency)] decimal Value, [In, MarshalAs(UnmanagedType.BStr)] string CurrencyName, [In, MarshalAs(UnmanagedType.BStr)] string TextInfo);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Delete([In] int i);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Clear();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        OICFPAmount FindFirst([In] int AmountType);
        /// <summary>
        /// FindNext takes no arguments, so whatever search it continues is state kept inside the
        /// COM object, not passed from managed code.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        OICFPAmount FindNext();
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AsString();
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        OICFPAmount FindByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
