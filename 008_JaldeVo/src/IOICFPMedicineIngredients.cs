/*
 * Declares a COM collection interface for medicine ingredients, edited with Add, Delete and Clear,
 * each returning a bool.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JaldeVo
{
    [TypeLibType(4160), ComImport, Guid("17E764AD-188F-4D47-8DE9-B3B9DBC047B0")]
    public interface IOICFPMedicineIngredients
    {
        /// <summary>
        /// Quantity and Price both cross as COM CURRENCY, so a value needs no more than four
        /// decimal places to be passed exactly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        bool Add([MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.Currency), In] decimal Quantity, [In, MarshalAs(UnmanagedType.BStr)] string QuantityUnit, [MarshalAs(UnmanagedType.Currency), In] decimal Price);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool Delete([In] int i);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        bool Clear();
    }
}
