/*
 * Declares COM interfaces whose calls the runtime forwards to an unmanaged object, so nothing here
 * has a managed implementation. A caller gets one by casting a COM object reference to the
 * interface, which is matched by its GUID. Most members edit list-like collections (add, delete by
 * index, clear), and a few return a text rendering through AsString.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JaldeVo
{
    /// <summary>
    /// TypeLibType 4160 is FDual plus FDispatchable, so calls can go by DispId through IDispatch or
    /// by vtable; vtable slots follow declaration order, so reordering members here misroutes
    /// calls.
    /// </summary>
    [ComImport]
    [Guid("23E68D18-8598-4318-80E5-93F09B298657")]
    [TypeLibType((short)4160)]
    public interface IOICFPPrescription
    {
        /// <summary>
        /// Currency parameters travel as COM CY, a 64-bit integer scaled by 10,000, so amounts keep
        /// four decimal places, e.g. a Price of 12.5 is sent as 125000; strings go as BSTRs.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        bool Add([In][MarshalAs(UnmanagedType.BStr)] string Prescription, [In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.BStr)] string Dose, [In][MarshalAs(UnmanagedType.BStr)] string Packet, [In][MarshalAs(UnmanagedType.Currency)] decimal Quantity, [In][MarshalAs(UnmanagedType.BStr)] string QuantityUnit, [In][MarshalAs(UnmanagedType.Currency)] decimal Price, [In][MarshalAs(UnmanagedType.Currency)] decimal Amount, [In][MarshalAs(UnmanagedType.Currency)] decimal Reimbursement, [In][MarshalAs(UnmanagedType.Currency)] decimal Limit, [In][MarshalAs(UnmanagedType.Currency)] decimal LimitAmount, [In][MarshalAs(UnmanagedType.BStr)] string TaxRateName, [In][MarshalAs(UnmanagedType.Currency)] decimal TaxAmount, [In][MarshalAs(UnmanagedType.Currency)] decimal Charge);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        bool Delete([In] int i);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        bool Clear();
    }

    [ComImport]
    [Guid("C48E44BF-C22E-4917-9C8B-90EB95461B7A")]
    [TypeLibType((short)4160)]
    public interface IOICFPPrintoutHeader
    {
        /// <summary>
        /// PreserveSig takes the native return directly as the bool, with no HRESULT check, so a
        /// failure is not raised as an exception and callers must test the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        [DispId(203)]
        bool AddLine();

        [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        [DispId(204)]
        bool DeleteLine([In] int Index);

        [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        [DispId(205)]
        bool ClearLines();
    }

    [ComImport]
    [Guid("74DF4943-3351-4A14-A64A-96A5C1545071")]
    [TypeLibType((short)4160)]
    public interface IOICFPPrintoutHeaderLine
    {
        /// <summary>
        /// DispIds only need to be unique within one interface, so 205 here does not clash with
        /// ClearLines on the header interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        [DispId(205)]
        bool AdField([In] int Kind, [In][MarshalAs(UnmanagedType.BStr)] string Text);

        [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        [DispId(206)]
        bool DeleteField([In] int Index);

        [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        [DispId(207)]
        bool ClearFields();
    }

    [Guid("7909B13D-C53F-4FD6-AB0A-4822F84E3059")]
    [TypeLibType((short)4160)]
    [ComImport]
    public interface IOICFPPrnFiscalMemoryInfo
    {
        /// <summary>
        /// The marshaler turns the returned BSTR into a managed string and frees the native copy.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        [DispId(215)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AsString();
    }

    [Guid("A53AB581-FF4E-445A-8B24-6F12A49CE625")]
    [ComImport]
    [TypeLibType((short)4160)]
    public interface IOICFPPrnGeneralInfo
    {
        [MethodImpl(MethodImplOptions.PreserveSig|MethodImplOptions.InternalCall)]
        [DispId(210)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AsString();
    }

    [Guid("5B8E8781-5B9D-459F-9752-612923071A5D")]
    [ComImport]
    [TypeLibType((short)4160)]
    public interface IOICFPReceipt
    {
        /// <summary>
        /// Without PreserveSig, an error HRESULT from this AsString is raised as an exception
        /// rather than handed back as a value.
        /// </summary>
        [DispId(242)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AsString();
    }

    [Guid("767175F5-D224-4BE0-BAE6-F4975D171A94")]
    [ComImport]
    [TypeLibType((short)4160)]
    public interface IOICFPReceiptItem
    {
        [DispId(216)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
    }

    [ComImport]
    [Guid("43F23E86-BD4F-4B5D-9D4B-298584573B91")]
    [TypeLibType((short)4160)]
    public interface IOICFPReceiptItems
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        int Add();

        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Delete([In] int i);

        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Clear();
    }

    [ComImport]
    [Guid("0661B936-8DCA-4E2A-97DA-785A03336C2E")]
    [TypeLibType((short)4160)]
    public interface IOICFPVariantList
    {
        /// <summary>
        /// MarshalAs Struct sends Item as a COM VARIANT, so the object's runtime type picks the
        /// VARIANT type, and null becomes VT_EMPTY.
        /// </summary>
        [DispId(203)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Add([In][MarshalAs(UnmanagedType.Struct)] object Item);

        [DispId(204)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Delete([In] int Index);

        [DispId(205)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool Clear();
    }
}
