#pragma warning disable CS0108, CS1591

namespace JaldeVo
{
    /// <summary>
    /// ComImport marks the type as defined in COM, so it never gets a managed implementation. An
    /// instance comes from casting a COM object to this interface: the cast issues a QueryInterface
    /// for the Guid below and throws InvalidCastException if the object does not answer to it.
    /// FDual plus FDispatchable describe an interface reachable both through its vtable and through
    /// IDispatch. ComConversionLoss signals that part of the COM description could not be expressed
    /// in these managed signatures.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.Guid("50CD355C-955A-4387-ABB9-67CFE23307C5")]
    [System.Runtime.InteropServices.ComConversionLoss]
    public interface IOICFiscalPrinter
    {
        /// <summary>
        /// Get and set methods marked SpecialName are indexed COM properties written out as
        /// accessor methods. No C# property joins them here, so C# code calls them as plain
        /// methods, for example get_IRPrnTaxRateNames(2). InternalCall together with ComImport
        /// means the runtime routes the call into the COM object instead of looking for managed
        /// code. This read-only list takes index 0 when the argument is left out, while the
        /// writable lists below use -1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(58)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_IRPrnTaxRateNames(int i = 0);
        /// <summary>
        /// Currency marshaling sends a decimal as an OLE CY, a 64-bit integer scaled by 10,000. A
        /// total of 1234.5678 travels as 12345678, so results carry at most four decimal places,
        /// and magnitudes beyond about 922 trillion cannot be represented. The index again defaults
        /// to 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(59)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)]
        decimal get_IRPrnSaleTotals(int i = 0);
        /// <summary>
        /// TypeLibFunc with the value 1024 is the FNonBrowsable flag. It only hides the member from
        /// object browsers and does not change how the call is made. Like the sale totals, the
        /// return totals come back as a Currency decimal read by index, with 0 as the index when
        /// none is given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
        [System.Runtime.InteropServices.DispId(70)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)]
        decimal get_IRPrnReturnTotals(int i = 0);
        /// <summary>
        /// This getter and set_IRTaxRateNames below share DispId 48, which is how one dispatch
        /// property gets both a get and a put accessor. Through the vtable they are still two
        /// separate slots in this order. An index left out arrives as -1, a value the driver
        /// receives unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
        [System.Runtime.InteropServices.DispId(48)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_IRTaxRateNames(int i = -1);
        /// <summary>
        /// In a COM property-put the value comes last, so the index comes before Value. Both are
        /// Optional, but only the index has a DefaultParameterValue. Leaving Value out therefore
        /// passes default(string), which is null and marshals as a null BSTR rather than an empty
        /// one. Calls from C# normally give both, as set_IRTaxRateNames(0, name).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
        [System.Runtime.InteropServices.DispId(48)]
        void set_IRTaxRateNames([System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(-1)] int i, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        /// <summary>
        /// Tax-rate infos are a second string list, addressed by DispId 49 and kept apart from the
        /// names under 48. They use the same -1 default index. A BSTR carries an explicit length,
        /// so an info text with embedded line breaks or NUL characters crosses unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
        [System.Runtime.InteropServices.DispId(49)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_IRTaxRateInfos(int i = -1);
        /// <summary>
        /// Setter for the infos list. As with every put in this file, the first argument picks the
        /// element and the second is the new text. Omitting the index sends -1, and omitting the
        /// text sends a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
        [System.Runtime.InteropServices.DispId(49)]
        void set_IRTaxRateInfos([System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(-1)] int i, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        /// <summary>
        /// The rates list is a plain double with no MarshalAs, so each value crosses as an 8-byte
        /// IEEE double and is not cut to four decimal places as the Currency members are. A rate of
        /// 23.0 comes back as exactly 23.0, while 0.1 carries the usual binary approximation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
        [System.Runtime.InteropServices.DispId(55)]
        double get_IRTaxRates(int i = -1);
        /// <summary>
        /// Value is an Optional double with no default, so leaving it out passes 0.0. Leaving out
        /// the index passes -1, so set_IRTaxRates() with no arguments sends index -1 with a rate of
        /// 0. This pair shares DispId 55 with the getter above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
        [System.Runtime.InteropServices.DispId(55)]
        void set_IRTaxRates([System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(-1)] int i, [System.Runtime.InteropServices.Optional] double Value);
        /// <summary>
        /// Header text sections follow the same indexed string pattern under DispId 27. Each
        /// element is one BSTR, and an index left out is sent as -1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
        [System.Runtime.InteropServices.DispId(27)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_HeaderTxtSections(int i = -1);
        /// <summary>
        /// Setter for header sections, sharing DispId 27 with the getter. The index goes first and
        /// the BSTR value second, as the COM property-put form requires.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
        [System.Runtime.InteropServices.DispId(27)]
        void set_HeaderTxtSections([System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(-1)] int i, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        /// <summary>
        /// Item text sections use DispId 29 and the same getter form as the header sections: an int
        /// index that defaults to -1 and a BSTR result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
        [System.Runtime.InteropServices.DispId(29)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_ItemTxtSections(int i = -1);
        /// <summary>
        /// Setter paired with the item-section getter through DispId 29. It uses the same argument
        /// order and defaults as the other text-section puts.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
        [System.Runtime.InteropServices.DispId(29)]
        void set_ItemTxtSections([System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(-1)] int i, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        /// <summary>
        /// Footer text sections live under DispId 31. This pair carries no TypeLibFunc attribute,
        /// so unlike its neighbours it stays visible in object browsers, with no difference in how
        /// it is called.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(31)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_FooterTxtSections(int i = -1);
        /// <summary>
        /// Setter for footer sections. DefineFooterTxtSection further down also handles footer
        /// text, but takes a whole OICFPVariantList instead of one string per index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.DispId(31)]
        void set_FooterTxtSections([System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(-1)] int i, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        /// <summary>
        /// Cashier text sections, DispId 38, read by int index with -1 sent when the argument is
        /// omitted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
        [System.Runtime.InteropServices.DispId(38)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_CashierTxtSections(int i = -1);
        /// <summary>
        /// Setter for cashier sections. Like the other text-section puts, both parameters are
        /// Optional, so an omitted text goes out as a null BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
        [System.Runtime.InteropServices.DispId(38)]
        void set_CashierTxtSections([System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(-1)] int i, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value);
        /// <summary>
        /// Payment values are indexed by the OICFPPaymentValueType enum rather than an int, so a
        /// bare number needs a cast to compile. The enum still crosses as its underlying integer.
        /// The result is a Currency decimal, and omitting the argument selects ofppvtCash.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
        [System.Runtime.InteropServices.DispId(51)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)]
        decimal get_IRPaymentValues(OICFPPaymentValueType i = OICFPPaymentValueType.ofppvtCash);
        /// <summary>
        /// Here the enum index is Optional with no DefaultParameterValue, so omitting it passes the
        /// enum's zero value. That is not necessarily ofppvtCash, which the getter uses by default.
        /// Value is a Currency decimal, so a payment of 19.99 crosses as the scaled integer 199900.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
        [System.Runtime.InteropServices.DispId(51)]
        void set_IRPaymentValues([System.Runtime.InteropServices.Optional] OICFPPaymentValueType i, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal Value);
        /// <summary>
        /// Data and Length are both in/out. The caller's current string and count go to the driver,
        /// and after the call both variables hold whatever was written back, so the original values
        /// are not kept. Without PreserveSig, a failing HRESULT is thrown as an exception, a
        /// separate channel from a false result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(279)]
        bool AUXPortRead([System.Runtime.InteropServices.In] int Port, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Data, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int Length);
        /// <summary>
        /// Length comes back through the ref parameter, and the bool return reports only the call's
        /// own status. Port and Queue are sent as plain ints with no range check on this side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(282)]
        bool AUXPortReadQueueLength([System.Runtime.InteropServices.In] int Port, [System.Runtime.InteropServices.In] int Queue, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int Length);
        /// <summary>
        /// Takes the same Port and Queue pair as AUXPortReadQueueLength, so a reset names its
        /// target exactly as the length query does.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(281)]
        bool AUXPortReset([System.Runtime.InteropServices.In] int Port, [System.Runtime.InteropServices.In] int Queue);
        /// <summary>
        /// Data goes out as a BSTR, whose length prefix lets content with NUL characters pass
        /// intact. No length is passed, unlike AUXPortRead, so the string's own length is the
        /// amount sent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(280)]
        bool AUXPortWrite([System.Runtime.InteropServices.In] int Port, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Data);
        /// <summary>
        /// Takes no arguments, so whatever it affects is state the driver object keeps from earlier
        /// calls on the same instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(34)]
        bool AbortReceipt();
        /// <summary>
        /// Returns void, so a failure can reach the caller only as an exception raised from a
        /// failing HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(246)]
        void About();
        /// <summary>
        /// For members without PreserveSig, the native method returns an HRESULT and the bool is
        /// its trailing out value. The runtime throws on a failing HRESULT and otherwise returns
        /// the bool, so true, false and an exception are three distinct outcomes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(25)]
        bool Beep();
        /// <summary>
        /// The card transaction crosses as an interface pointer of the type CreateCardTransaction
        /// returns. CopyCount defaults to 1 and PromptUserOnCopy to true, so CardReceipt(t) is the
        /// same call as CardReceipt(t, 1, true).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(77)]
        bool CardReceipt([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPCardTransaction CardTransaction, int CopyCount = 1, bool PromptUserOnCopy = true);
        /// <summary>
        /// Has no parameters; any data it reports comes from the driver instance and device state,
        /// not from the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(44)]
        bool CashBalanceReport();
        /// <summary>
        /// Both infos are required BSTR strings. ChangeLoginInfo takes the same pair under new
        /// names, and RestoreLoginInfo takes none. So any values a restore brings back can only
        /// come from state the driver instance keeps between these calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(74)]
        bool CashierLogIn([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string CashierInfo, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string CashInfo);
        /// <summary>
        /// No arguments; it pairs by name with CashierLogIn but shares no handle with it, so both
        /// must go to the same driver instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(75)]
        bool CashierLogOut();
        /// <summary>
        /// CashierInfo is optional with an empty-string default, so CashierShiftReport(shift) sends
        /// an empty, non-null BSTR for it rather than a null one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(43)]
        bool CashierShiftReport([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ShiftInfo, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string CashierInfo = "");
        /// <summary>
        /// All report data comes in one OICFPCashierReport object, the type CreateCashierReport
        /// returns. CashierShiftReportEx2 further down takes the same type in a different vtable
        /// slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(76)]
        bool CashierShiftReportEx([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPCashierReport CashierReport);
        /// <summary>
        /// Named arguments must use the parameter name Valuie as it is declared. The amount is a
        /// Currency decimal, so at most four decimal places reach the driver, and PayType is the
        /// OICFPCashPayType enum passed as its integer value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(45)]
        bool CashPaid([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal Valuie, [System.Runtime.InteropServices.In] OICFPCashPayType PayType);
        /// <summary>
        /// Takes no arguments, unlike PharmacyCashReport, which is given an OICFPCashReport object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(97)]
        bool CashReport();
        /// <summary>
        /// Takes the same two BSTR values as CashierLogIn. Nothing in the signature returns the
        /// previous values, so RestoreLoginInfo, which takes none, depends on the driver's own
        /// state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(84)]
        bool ChangeLoginInfo([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string NewCashierInfo, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string NewCashInfo);
        /// <summary>
        /// Open returns a bool while Close returns void, so a failed Close shows only as an
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        void Close();
        /// <summary>
        /// SystemNumber is an object marshaled as a VARIANT (UnmanagedType.Struct), so its CLR type
        /// picks the variant type: an int goes as VT_I4, a string as VT_BSTR and null as VT_EMPTY.
        /// PrintoutID is the only value tying this call to the matching open and item calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(221)]
        bool CloseNonFiscalPrintout([System.Runtime.InteropServices.In] int PrintoutID, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object SystemNumber, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPVariantList Lines);
        /// <summary>
        /// TotalSale and Paid are required Currency amounts. Discount defaults to 0 and
        /// DiscountType to ofpdtPercentage, so CloseReceipt(100m, 120m) sends 100.0000 and 120.0000
        /// with a zero percentage discount.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(35)]
        bool CloseReceipt([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal TotalSale, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal Paid, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal Discount = 0, OICFPDiscountType DiscountType = OICFPDiscountType.ofpdtPercentage);
        /// <summary>
        /// Keeps CloseReceipt's total and discount parameters but takes payments as an
        /// OICFPPaymentValues object instead of a single Paid amount. The interface has no Create
        /// method for that type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(36)]
        bool CloseReceiptEx([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal TotalSale, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPPaymentValues Payment, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal Discount = 0, OICFPDiscountType DiscountType = OICFPDiscountType.ofpdtPercentage);
        /// <summary>
        /// Everything goes in one OICFPReceiptSummary, the type CreateReceiptSummary returns.
        /// PharmacyCloseReceipt and InvoiceCloseEx take the same type, and CreateInvoiceSummary
        /// returns it too.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(72)]
        bool CloseReceiptEx2([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPReceiptSummary ReceiptSummary);
        /// <summary>
        /// Has no payment argument, unlike CloseReceipt and CloseReceiptEx. The IRPaymentValues
        /// setter is the member here that stores payment amounts on the driver object, and only the
        /// total and discount are passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(52)]
        bool CloseReceiptExIR([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal TotalSale, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal Discount = 0, OICFPDiscountType DiscountType = OICFPDiscountType.ofpdtPercentage);
        /// <summary>
        /// Each Create method returns an interface pointer that the runtime wraps. The wrapper
        /// holds a COM reference until it is collected or released with Marshal.ReleaseComObject.
        /// OICFPAmount is the type that PaymentItemEx, ReadOpenReceiptAmount and
        /// ReadLastReceiptPaymentForm take.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(242)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        OICFPAmount CreateAmount();
        /// <summary>
        /// Returns an OICFPCardTransaction, the parameter type of CardReceipt.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(244)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        OICFPCardTransaction CreateCardTransaction();
        /// <summary>
        /// Returns an OICFPCashierReport, the type both CashierShiftReportEx and
        /// CashierShiftReportEx2 take.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(239)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        OICFPCashierReport CreateCashierReport();
        /// <summary>
        /// Returns an OICFPFiscalMemoryRecord, the type taken by ReadFiscalMemoryRecord,
        /// FMReadFirst and FMReadNext. One instance can be handed to each of them in turn.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(245)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        OICFPFiscalMemoryRecord CreateFiscalMemoryRecord();
        /// <summary>
        /// Returns a PELSATRAPrnInfo, the type that ReadPrinterInfo and HUReadPrinterInfo take
        /// along with an OICFPInfoType.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(238)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PELSATRAPrnInfo CreatePrnInfo();
        /// <summary>
        /// Returns an OICFPReceipt, the type ReadLastReceipt and the ReadLastReceiptItems,
        /// Deposits, PaymentForms and Summary calls take.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(265)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        OICFPReceipt CreateReceipt();
        /// <summary>
        /// Returns an OICFPReceiptSummary for CloseReceiptEx2, PharmacyCloseReceipt or
        /// InvoiceCloseEx.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(240)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        OICFPReceiptSummary CreateReceiptSummary();
        /// <summary>
        /// OICFPVariantList is the list type for non-fiscal printout lines and arguments, footer
        /// sections, SD file data and animation file ids, so this one factory serves all of those
        /// parameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(243)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        OICFPVariantList CreateVariantList();
        /// <summary>
        /// Has no parameters; DailyReportEx is the variant that takes a date.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(41)]
        bool DailyReport();
        /// <summary>
        /// PresentDate is Optional without a default, so DailyReportEx() passes default(DateTime),
        /// midnight of 1 January 0001. DateTime parameters marshal as an OLE DATE, a double
        /// counting days from 30 December 1899, with the time of day as the fraction.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(82)]
        bool DailyReportEx([System.Runtime.InteropServices.Optional] System.DateTime PresentDate);
        /// <summary>
        /// The whole footer section goes in one OICFPVariantList, in contrast to the per-index
        /// footer setter above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(225)]
        bool DefineFooterTxtSection([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPVariantList Lines);
        /// <summary>
        /// Price and Value are Currency while Quantity is a double, so quantities keep fractional
        /// digits that prices would lose. Value is a separate argument, so for 3 units at 2.50 the
        /// caller passes 7.50 itself. DepositType is a plain int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(88)]
        bool DepositItem([System.Runtime.InteropServices.In] int DepositType, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal Price, [System.Runtime.InteropServices.In] double Quantity, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string QuantityUnit, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal Value);
        /// <summary>
        /// The signature matches DepositItem exactly; only the dispatch id and vtable slot differ.
        /// They are distinct native methods, and swapping the declarations would silently call the
        /// other one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(222)]
        bool DepositItem2([System.Runtime.InteropServices.In] int DepositType, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal Price, [System.Runtime.InteropServices.In] double Quantity, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string QuantityUnit, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal Value);
        /// <summary>
        /// Sends one BSTR. DisplayTextEx adds a display index, a line number and a scroll flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(40)]
        bool DisplayText([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(73)]
        bool DisplayTextEx([System.Runtime.InteropServices.In] int DisplayIndex, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, int LineNumber = 1, bool Scroll = false);
        /// <summary>
        /// The EFT members take data objects whose types have no Create method on this interface,
        /// unlike receipts or amounts. Callers therefore have to obtain those objects some other
        /// way before calling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(202)]
        bool EFTAuthorize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPEFTAuthorization Data);
        /// <summary>
        /// EFT reports come as open, print-item and close calls with separate Beg, Item and End
        /// data types. None returns a handle, so any link between the three calls lives in the
        /// driver instance, and detailed, PeKaO, reconciliation and summary reports each have their
        /// own set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(211)]
        bool EFTCloseDetailedReport([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPEFTDetailedReportEnd Data);
        /// <summary>
        /// Closes the PeKaO report with an OICFPEFTPeKaOReportEnd. Like the other closing calls, it
        /// carries no id naming which open report it ends.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(214)]
        bool EFTClosePeKaOReport([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPEFTPeKaOReportEnd Data);
        /// <summary>
        /// Close call for reconciliation reports, paired by name with EFTOpenReconciliationReport
        /// and taking its own End data type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(217)]
        bool EFTCloseReconciliationReport([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPEFTReconciliationReportEnd Data);
        /// <summary>
        /// Close call for the summary report, taking an OICFPEFTSummaryReportEnd object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(208)]
        bool EFTCloseSummaryReport([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPEFTSummaryReportEnd Data);
        /// <summary>
        /// ErrorCode and Message are in/out BSTRs. The caller's strings are sent, and both
        /// variables may hold new text after the call, so pass variables whose old values can be
        /// lost.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(204)]
        bool EFTControlPanel([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string ErrorCode, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Message);
        /// <summary>
        /// Takes an OICFPEFTFinalization object; EFTAuthorize takes a different type,
        /// OICFPEFTAuthorization.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(203)]
        bool EFTFinalize([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPEFTFinalization Data);
        /// <summary>
        /// Opens the detailed report with a Beg object. The items and the End object follow through
        /// EFTPrintDetailedReportItem and EFTCloseDetailedReport.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(209)]
        bool EFTOpenDetailedReport([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPEFTDetailedReportBeg Data);
        /// <summary>
        /// Opens the PeKaO report; its item and close calls take OICFPEFTPeKaOReportItem and
        /// OICFPEFTPeKaOReportEnd.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(212)]
        bool EFTOpenPeKaOReport([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPEFTPeKaOReportBeg Data);
        /// <summary>
        /// Opens the reconciliation report with an OICFPEFTReconciliationReportBeg object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(215)]
        bool EFTOpenReconciliationReport([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPEFTReconciliationReportBeg Data);
        /// <summary>
        /// Opens the summary report. EFTPrintSummaryReportItem and EFTCloseSummaryReport complete
        /// the set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(206)]
        bool EFTOpenSummaryReport([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPEFTSummaryReportBeg Data);
        /// <summary>
        /// Each item call sends one OICFPEFTDetailedReportItem, so a report with n lines takes n
        /// calls between the open and the close.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(210)]
        bool EFTPrintDetailedReportItem([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPEFTDetailedReportItem Data);
        /// <summary>
        /// One PeKaO report line per call, passed as an OICFPEFTPeKaOReportItem interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(213)]
        bool EFTPrintPeKaOReportItem([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPEFTPeKaOReportItem Data);
        /// <summary>
        /// The receipt data crosses as an interface pointer. [In] applies to the pointer only, so
        /// the driver can still call the object's members during the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(205)]
        bool EFTPrintReceipt([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPEFTReceipt Data);
        /// <summary>
        /// Takes no data, so anything it reproduces must come from state the driver or device kept
        /// from an earlier EFTPrintReceipt.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(218)]
        bool EFTPrintReceiptDuplicate();
        /// <summary>
        /// Like the receipt duplicate, it takes no arguments and relies on state the driver
        /// instance retains.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(263)]
        bool EFTPrintReconciliationReportDuplicate();
        /// <summary>
        /// One reconciliation item per call, taking an OICFPEFTReconciliationReportItem.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(216)]
        bool EFTPrintReconciliationReportItem([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPEFTReconciliationReportItem Data);
        /// <summary>
        /// One summary item per call, taking an OICFPEFTSummaryReportItem.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(207)]
        bool EFTPrintSummaryReportItem([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPEFTSummaryReportItem Data);
        /// <summary>
        /// LinesCount is a plain int with no range check on this side; negative or very large
        /// counts reach the driver as given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(83)]
        bool Feed([System.Runtime.InteropServices.In] int LinesCount);
        /// <summary>
        /// EndType is a plain int rather than an enum, so any integer compiles. InvoiceFinalize
        /// further down takes the same shape.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(226)]
        bool FinalizeReceipt([System.Runtime.InteropServices.In] int EndType);
        /// <summary>
        /// No parameters; whatever payment items it acts on were supplied by earlier calls to the
        /// same instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(223)]
        bool FinalizeReceiptPaymentItems();
        /// <summary>
        /// FooterType is an int and Text a BSTR, so each call carries a single footer line with its
        /// type code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(224)]
        bool FooterTextItem([System.Runtime.InteropServices.In] int FooterType, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text);
        /// <summary>
        /// Flags is in/out: the caller's current int is sent, and the variable holds the driver's
        /// value afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(283)]
        bool GetPC2NotificationFlags([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int Flags);
        /// <summary>
        /// No arguments; the PC2 read and wait members below all run against the same driver
        /// instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(277)]
        bool InitPC2Port();
        /// <summary>
        /// Feature is an OICFPFeature enum sent as its integer value. A failed call raises an
        /// exception rather than returning false, which keeps "not supported" apart from "call
        /// failed".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(63)]
        bool IsSupported([System.Runtime.InteropServices.In] OICFPFeature Feature);
        /// <summary>
        /// The loyalty report calls mirror the EFT ones: separate Beg, Item and End types, with no
        /// handle passed between the open, item and close steps.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(251)]
        bool LOYCloseDetailedReport([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPLOYDetailedReportEnd Data);
        /// <summary>
        /// Takes no End object, unlike the other LOY close calls, matching LOYOpenOptionsReport,
        /// which takes no Beg object either.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(262)]
        bool LOYCloseOptionsReport();
        /// <summary>
        /// Closes the parameters report with an OICFPLOYParametersReportEnd.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(259)]
        bool LOYCloseParametersReport([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPLOYParametersReportEnd Data);
        /// <summary>
        /// Closes the summary report with an OICFPLOYSummaryReportEnd.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(254)]
        bool LOYCloseSummaryReport([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPLOYSummaryReportEnd Data);
        /// <summary>
        /// Opens the detailed report with an OICFPLOYDetailedReportBeg. LOYPrintDetailedReportItem
        /// and LOYCloseDetailedReport take the matching types.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(249)]
        bool LOYOpenDetailedReport([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPLOYDetailedReportBeg Data);
        /// <summary>
        /// Opens the options report with no arguments; its items go through
        /// LOYPrintOptionsReportItem.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(260)]
        bool LOYOpenOptionsReport();
        /// <summary>
        /// Opens the parameters report, whose items are OICFPLOYParametersReportItem objects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(257)]
        bool LOYOpenParametersReport([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPLOYParametersReportBeg Data);
        /// <summary>
        /// Opens the summary report with an OICFPLOYSummaryReportBeg.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(252)]
        bool LOYOpenSummaryReport([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPLOYSummaryReportBeg Data);
        /// <summary>
        /// Sends one detailed report item per call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(250)]
        bool LOYPrintDetailedReportItem([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPLOYDetailedReportItem Data);
        /// <summary>
        /// Takes a single OICFPLOYInitializationReport, with no open or close calls around it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(256)]
        bool LOYPrintInitializationReport([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPLOYInitializationReport Data);
        /// <summary>
        /// Sends one options report item per call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(261)]
        bool LOYPrintOptionsReportItem([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPLOYOptionsReportItem Data);
        /// <summary>
        /// Sends one parameters report item per call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(258)]
        bool LOYPrintParametersReportItem([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPLOYParametersReportItem Data);
        /// <summary>
        /// Takes an OICFPLOYReceipt, the same type the LOYOpenReceipt, LOYPrintReceiptLines,
        /// LOYCloseReceipt and LOYPrintReceiptErrors calls further down use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(247)]
        bool LOYPrintReceipt([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPLOYReceipt Data);
        /// <summary>
        /// Takes no arguments and so relies on receipt state the driver instance keeps.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(255)]
        bool LOYPrintReceiptDuplicate();
        /// <summary>
        /// Sends one summary report item per call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(253)]
        bool LOYPrintSummaryReportItem([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPLOYSummaryReportItem Data);
        /// <summary>
        /// Order and Staff cross as interface pointers with no factory here. PrintFlags and
        /// CopyCount are plain ints sent unchecked, and CopyCount has no default, unlike
        /// CardReceipt's.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(81)]
        bool MedicineOrder([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPOrder Order, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPStaff Staff, [System.Runtime.InteropServices.In] int PrintFlags, [System.Runtime.InteropServices.In] int CopyCount);
        /// <summary>
        /// Action and PrintFlags are ints and Cut a bool. Staff is the same OICFPStaff type
        /// MedicineOrder and PrescriptionValuation take, so one staff object can serve all three.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(80)]
        bool MedicineValuation([System.Runtime.InteropServices.In] int Action, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPMedicine Drug, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPValuation Valuation, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPStaff Staff, [System.Runtime.InteropServices.In] int PrintFlags, [System.Runtime.InteropServices.In] bool Cut);
        /// <summary>
        /// PrintoutID and ItemID are the only values linking this item to its printout; Arguments
        /// holds the item's values as an OICFPVariantList.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(220)]
        bool NonFiscalPrintoutItem([System.Runtime.InteropServices.In] int PrintoutID, [System.Runtime.InteropServices.In] int ItemID, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPVariantList Arguments);
        /// <summary>
        /// The paired Close is void. As with the other members without PreserveSig, a false return
        /// and an exception are separate results.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        bool Open();
        /// <summary>
        /// DrawerID defaults to 0, so OpenDrawer() sends drawer 0. CheckDrawer and the counter
        /// calls take the same id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(39)]
        bool OpenDrawer(int DrawerID = 0);
        /// <summary>
        /// PrintoutID is chosen by the caller, not returned, so the item and close calls have to
        /// repeat that same number. OpenNonFiscalPrintoutEx adds a left-margin flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(219)]
        bool OpenNonFiscalPrintout([System.Runtime.InteropServices.In] int PrintoutID, [System.Runtime.InteropServices.In] int HeaderID);
        /// <summary>
        /// Has no parameters; OpenReceiptEx is the form that sets type, mode and item count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(32)]
        bool OpenReceipt();
        /// <summary>
        /// All three parameters have defaults, so OpenReceiptEx() sends ofprtSale, ofprmOnline and
        /// an ItemsCount of 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(61)]
        bool OpenReceiptEx(OICFPReceiptType RcpType = OICFPReceiptType.ofprtSale, OICFPReceiptMode RcpMode = OICFPReceiptMode.ofprmOnline, int ItemsCount = 0);
        /// <summary>
        /// Returns a BSTR, the same type Send takes. AddCRC and AddFrame are independent flags,
        /// giving four combinations of what the returned string can include.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(232)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string Packet([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Data, [System.Runtime.InteropServices.In] bool AddCRC, [System.Runtime.InteropServices.In] bool AddFrame);
        /// <summary>
        /// All five amounts are doubles, not Currency, so they are not cut to four decimal places
        /// and carry binary rounding; a rest of 0.1 arrives as the nearest double.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(241)]
        bool PaymentCashEUR([System.Runtime.InteropServices.In] double EURExchangeRate, [System.Runtime.InteropServices.In] double EURReceiptTotal, [System.Runtime.InteropServices.In] double EURCash, [System.Runtime.InteropServices.In] double EURRest, [System.Runtime.InteropServices.In] double Rest);
        /// <summary>
        /// AmountType is a plain int and Value a Currency decimal, so an amount of 10.5 goes as the
        /// scaled integer 105000.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(92)]
        bool PaymentItem([System.Runtime.InteropServices.In] int AmountType, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal Value);
        /// <summary>
        /// Takes the whole amount as an OICFPAmount, the type CreateAmount returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(99)]
        bool PaymentItemEx([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPAmount Amount);
        /// <summary>
        /// Both dates cross as OLE DATEs, whose fraction holds the time of day: noon on a day is
        /// that day's number plus 0.5. ReportType defaults to ofprtFull.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(42)]
        bool PeriodicalReport([System.Runtime.InteropServices.In] System.DateTime FromDate, [System.Runtime.InteropServices.In] System.DateTime ToDate, OICFPReportType ReportType = OICFPReportType.ofprtFull);
        /// <summary>
        /// Same report choice as PeriodicalReport but bounded by two ints instead of dates.
        /// ReportType again defaults to ofprtFull.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(68)]
        bool PeriodicalReportByNo([System.Runtime.InteropServices.In] int FromNo, [System.Runtime.InteropServices.In] int ToNo, OICFPReportType ReportType = OICFPReportType.ofprtFull);
        /// <summary>
        /// Takes an OICFPCashReport object, whereas CashReport takes none.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(87)]
        bool PharmacyCashReport([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPCashReport CashReport);
        /// <summary>
        /// Takes the same OICFPReceiptSummary type as CloseReceiptEx2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(90)]
        bool PharmacyCloseReceipt([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPReceiptSummary ReceiptSummary);
        /// <summary>
        /// No arguments, unlike OpenReceiptEx, so type and mode cannot be chosen here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(89)]
        bool PharmacyOpenReceipt();
        /// <summary>
        /// Matches ReceiptItem's price, quantity and value pattern and adds a Currency Charge and a
        /// Prescription BSTR. TaxRate is a string, not an index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(79)]
        bool PharmacyReceiptItem([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TaxRate, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal Price, [System.Runtime.InteropServices.In] double Qtty, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string QttyUnit, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal Value, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal Charge, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Prescription);
        /// <summary>
        /// Action and PrintFlags are ints. Prescription, Valuation and Staff cross as interface
        /// pointers, with no Cut flag unlike MedicineValuation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(86)]
        bool PrescriptionValuation([System.Runtime.InteropServices.In] int Action, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPPrescription Prescription, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPValuation Valuation, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPStaff Staff, [System.Runtime.InteropServices.In] int PrintFlags);
        /// <summary>
        /// PresentTime is sent as an OLE DATE. ReadClock reads the value back through a ref
        /// parameter, and SyncClocks takes no time at all.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(14)]
        bool ProgramClock([System.Runtime.InteropServices.In] System.DateTime PresentTime);
        /// <summary>
        /// ExchangeRate is Currency, so only four decimal places fit: a rate written as 4.12345
        /// does not fit the scale exactly. ReadExchangeRate returns the rate in the same format.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(95)]
        bool ProgramExchangeRate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string CurrencyName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal ExchangeRate);
        /// <summary>
        /// HeaderIndex and HeaderOptions default to 0, so ProgramHeader(text) sends index 0 with
        /// options 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(13)]
        bool ProgramHeader([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string HeaderValue, int HeaderIndex = 0, int HeaderOptions = 0);
        /// <summary>
        /// IDNoIndex and IDNoOptions default to 0, and IDNoText to an empty string, so
        /// ProgramIDNo(v) sends an empty, non-null BSTR for the text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(12)]
        bool ProgramIDNo([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string IDNoValue, int IDNoIndex = 0, int IDNoOptions = 0, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string IDNoText = "");
        /// <summary>
        /// Only the first rate is required, and each omitted rate arrives as -1.
        /// ProgramTaxRates(23, 8) therefore sends 23 and 8 followed by eight -1 values for C
        /// through J.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(47)]
        bool ProgramTaxRates([System.Runtime.InteropServices.In] double TAXARate, double TAXBRate = -1, double TAXCRate = -1, double TAXDRate = -1, double TAXERate = -1, double TAXFRate = -1, double TAXGRate = -1, double TAXHRate = -1, double TAXIRate = -1, double TAXJRate = -1);
        /// <summary>
        /// RateNames and RateInfos share the type OICFPTaxRateNames, so swapping them still
        /// compiles; only argument order keeps names and infos apart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(16)]
        bool ProgramTaxRatesEx([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPTaxRates Rates, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPTaxRateNames RateNames, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPTaxRateNames RateInfos);
        /// <summary>
        /// Has no parameters, so whatever it programs must already be held by the driver object.
        /// The IRTaxRates, IRTaxRateNames and IRTaxRateInfos setters are the members here that
        /// store such values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(50)]
        bool ProgramTaxRatesExIR();
        /// <summary>
        /// Packet is in/out: the caller's string is sent and replaced by what the driver returns.
        /// Length and Terminator are input-only bounds on the read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(231)]
        bool Read([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Packet, [System.Runtime.InteropServices.In] int Length, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Terminator);
        /// <summary>
        /// Clock is in/out, so the caller's DateTime is sent as an OLE DATE and overwritten with
        /// the value returned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(17)]
        bool ReadClock([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref System.DateTime Clock);
        /// <summary>
        /// The three flags are ref bools. On COM interfaces a bool marshals as VARIANT_BOOL, where
        /// true is -1, and each comes back converted to a CLR bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(201)]
        bool ReadDLEStatus([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool OnLine, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool PaperOut, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool Error);
        /// <summary>
        /// The status object goes in as an interface pointer. [In] governs only the pointer, so the
        /// driver can set properties on it and the caller reads them from the same instance
        /// afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(101)]
        bool ReadEFTAuthorizationStatus([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPEFTAuthorizationStatus Status);
        /// <summary>
        /// ExchangeRate is an in/out Currency decimal, so the value read back has at most four
        /// decimal places.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(98)]
        bool ReadExchangeRate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string CurrencyName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] ref decimal ExchangeRate);
        /// <summary>
        /// Takes no position argument, so which record it fills depends on state in the driver
        /// object. SetFirstFiscalMemoryRecordByDate and SetFirstFiscalMemoryRecordByNo are the
        /// members that supply a starting point.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(93)]
        bool ReadFiscalMemoryRecord([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPFiscalMemoryRecord FMRecord);
        /// <summary>
        /// Reads into a caller-supplied OICFPReceipt rather than returning a new one, so an
        /// instance from CreateReceipt can be reused across calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(264)]
        bool ReadLastReceipt([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPReceipt Receipt);
        /// <summary>
        /// Empty is in/out, so it is sent with its current value and holds the driver's answer for
        /// this Index afterwards. A loop over indexes can stop at the first entry reported empty.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(271)]
        bool ReadLastReceiptDeposit([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPDeposit Item, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool Empty);
        /// <summary>
        /// Takes the same OICFPReceipt as ReadLastReceipt; the per-index ReadLastReceiptDeposit is
        /// the other way to get deposits.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(268)]
        bool ReadLastReceiptDeposits([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPReceipt Receipt);
        /// <summary>
        /// Same index-and-Empty pattern as ReadLastReceiptDeposit, filling an OICFPReceiptItem, the
        /// type CreateReceiptItem returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(270)]
        bool ReadLastReceiptItem([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPReceiptItem Item, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool Empty);
        /// <summary>
        /// Reads the items into an OICFPReceipt in one call, the bulk counterpart of
        /// ReadLastReceiptItem.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(267)]
        bool ReadLastReceiptItems([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPReceipt Receipt);
        /// <summary>
        /// Index-and-Empty form for payment forms, filling an OICFPAmount from CreateAmount.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(272)]
        bool ReadLastReceiptPaymentForm([System.Runtime.InteropServices.In] int Index, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPAmount Item, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool Empty);
        /// <summary>
        /// Bulk form for payment forms, into the same OICFPReceipt type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(269)]
        bool ReadLastReceiptPaymentForms([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPReceipt Receipt);
        /// <summary>
        /// All five values are out BSTRs, so nothing is sent in and the caller's variables need no
        /// initial value. Amounts come back as strings, not Currency, and have to be parsed by the
        /// caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(278)]
        bool EFTReadLastReceiptData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string PaymentAmount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string DiscountAmount, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string POSName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string CashierName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string ReceiptNumber);
        /// <summary>
        /// Fills the summary part of an OICFPReceipt; the other ReadLastReceipt calls fill items,
        /// deposits and payment forms.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(266)]
        bool ReadLastReceiptSummary([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPReceipt Receipt);
        /// <summary>
        /// Fills the caller's OICFPAmount for a receipt that is still open.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(100)]
        bool ReadOpenReceiptAmount([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPAmount Amount);
        /// <summary>
        /// Mode and LockMode are in/out ints. ReadPC2NotificationInfoEx adds ModeEx between them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(274)]
        bool ReadPC2NotificationInfo([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int Mode, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int LockMode);
        /// <summary>
        /// InfoType picks what is read into Info; HUReadPrinterInfo further down has the same
        /// signature in its own slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(237)]
        bool ReadPrinterInfo([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PELSATRAPrnInfo Info, [System.Runtime.InteropServices.In] OICFPInfoType InfoType);
        /// <summary>
        /// Device and Version are in/out BSTRs, so initial strings are sent. ReadVersionEx uses out
        /// parameters and adds a version type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(96)]
        bool ReadVersion([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Device, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Version);
        /// <summary>
        /// Price and ItemValue are Currency and Qtty a double. For 3 units at 2.50 the caller
        /// supplies the 7.50 value itself, and TaxRate is passed as a string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(46)]
        bool ReceiptItem([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TaxRate, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal Price, [System.Runtime.InteropServices.In] double Qtty, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string QttyUnit, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal ItemValue);
        /// <summary>
        /// Adds Discount defaulting to 0 and DiscountType defaulting to ofpdtPercentage, so leaving
        /// both out gives a zero percentage discount.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(33)]
        bool ReceiptItemEx([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TaxRate, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal Price, [System.Runtime.InteropServices.In] double Qtty, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string QttyUnit, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal Value, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal Discount = 0, OICFPDiscountType DiscountType = OICFPDiscountType.ofpdtPercentage);
        /// <summary>
        /// Every parameter is required, including the discount fields that ReceiptItemEx makes
        /// optional, plus a discount name index and text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(236)]
        bool ReceiptItemEx2([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TaxRate, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal Price, [System.Runtime.InteropServices.In] double Qtty, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string QttyUnit, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal Value, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Currency)] decimal Discount, [System.Runtime.InteropServices.In] OICFPDiscountType DiscountType, [System.Runtime.InteropServices.In] int DiscountNameIndex, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DiscountName);
        /// <summary>
        /// No arguments; RefreshPrinterInfo is a separate slot with the same empty signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        bool Refresh();
        /// <summary>
        /// No arguments; it sits in its own vtable slot apart from Refresh.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(19)]
        bool RefreshPrinterInfo();
        /// <summary>
        /// Void and without PreserveSig, so a failure shows only as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(67)]
        void ResetPort();
        /// <summary>
        /// Takes no values, so what it restores has to be data the driver instance kept from
        /// earlier login calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(85)]
        bool RestoreLoginInfo();
        /// <summary>
        /// Sends one BSTR, such as the string returned by Packet.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(230)]
        bool Send([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Packet);
        /// <summary>
        /// The code is a single BSTR with no length or format check on this side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(229)]
        bool SetAuthorizationCode([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Code);
        /// <summary>
        /// Method is a plain int, so any integer compiles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(227)]
        bool SetDiscountCalculationMethod([System.Runtime.InteropServices.In] int Method);
        /// <summary>
        /// The parameter is named DateTime, the same as its type, so a named argument is written
        /// DateTime: value. It crosses as an OLE DATE.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(91)]
        bool SetFirstFiscalMemoryRecordByDate([System.Runtime.InteropServices.In] System.DateTime DateTime);
        /// <summary>
        /// Number is an int; this is the numeric counterpart of the date-based start call above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(94)]
        bool SetFirstFiscalMemoryRecordByNo([System.Runtime.InteropServices.In] int Number);
        /// <summary>
        /// Action, Mode and LockMode are ints. Mode and LockMode have the same names as the values
        /// ReadPC2NotificationInfo returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(273)]
        bool SetPC2NotificationMode([System.Runtime.InteropServices.In] int Action, [System.Runtime.InteropServices.In] int Mode, [System.Runtime.InteropServices.In] int LockMode);
        /// <summary>
        /// DaysToService is an int and PhoneNumber a BSTR, both sent as given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(228)]
        bool SetPeriodicalServiceDate([System.Runtime.InteropServices.In] int DaysToService, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PhoneNumber);
        /// <summary>
        /// DiscountType is a plain int here, while ReceiptItemEx uses the OICFPDiscountType enum,
        /// so an enum value needs a cast. DiscountValue is a double.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(233)]
        bool SetReceiptDiscount([System.Runtime.InteropServices.In] int DiscountType, [System.Runtime.InteropServices.In] double DiscountValue, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DiscountName);
        /// <summary>
        /// Subtotal and DiscountValue are doubles rather than Currency, so they are not limited to
        /// four decimal places.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(235)]
        bool SetSubtotalDiscount([System.Runtime.InteropServices.In] double Subtotal, [System.Runtime.InteropServices.In] int DiscountType, [System.Runtime.InteropServices.In] double DiscountValue, [System.Runtime.InteropServices.In] int DiscountNameType, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DiscountName);
        /// <summary>
        /// The tax rate is named by string, like the TaxRate argument of the receipt item calls,
        /// and TaxRateSale is a double.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(234)]
        bool SetTaxRateDiscount([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TaxRateName, [System.Runtime.InteropServices.In] double TaxRateSale, [System.Runtime.InteropServices.In] int DiscountType, [System.Runtime.InteropServices.In] double DiscountValue, [System.Runtime.InteropServices.In] int DiscountNameType, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DiscountName);
        /// <summary>
        /// Takes no time value, unlike ProgramClock.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(15)]
        bool SyncClocks();
        /// <summary>
        /// CheckInterval and WaitTimeout are ints with no unit given in the signature, and PowerOff
        /// is an in/out bool set by the driver.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(275)]
        bool WaitForPC2Notification([System.Runtime.InteropServices.In] int CheckInterval, [System.Runtime.InteropServices.In] int WaitTimeout, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool PowerOff);
        /// <summary>
        /// State is a pure out int, so no initial value is sent and the variable is always assigned
        /// by the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(276)]
        bool AUXPortGetLineState([System.Runtime.InteropServices.In] int Port, [System.Runtime.InteropServices.In] int Line, out int State);
        /// <summary>
        /// Same Port and Line pair as AUXPortGetLineState, with State as input this time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(284)]
        bool AUXPortSetLineState([System.Runtime.InteropServices.In] int Port, [System.Runtime.InteropServices.In] int Line, [System.Runtime.InteropServices.In] int State);
        /// <summary>
        /// Fills a caller-supplied OICFPOptions, the type CreateOptions returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(285)]
        bool ReadOptions([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPOptions Options);
        /// <summary>
        /// Takes the same OICFPOptions type, so an object filled by ReadOptions can be passed back
        /// here after changes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(286)]
        bool WriteOptions([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPOptions Options);
        /// <summary>
        /// Port is an int and ConfigString a BSTR; PortConfigString further down is also a
        /// string-valued setting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(287)]
        bool AUXPortSetup([System.Runtime.InteropServices.In] int Port, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ConfigString);
        /// <summary>
        /// Prints one OICFPReceiptItem, the type CreateReceiptItem returns and ReadLastReceiptItem
        /// fills.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(290)]
        bool PrintReceiptItem([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPReceiptItem Item);
        /// <summary>
        /// Returns the item object that PrintReceiptItem and ReadLastReceiptItem take.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(291)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        OICFPReceiptItem CreateReceiptItem();
        /// <summary>
        /// Returns the object ReadOptions fills and WriteOptions sends.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(292)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        OICFPOptions CreateOptions();
        /// <summary>
        /// Takes an OICFPLOYCustomerRegistration; there is no factory for it on this interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(293)]
        bool LOYPrintCustomerRegistration([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPLOYCustomerRegistration Data);
        /// <summary>
        /// Takes an OICFPLOYCustomerPassword, a separate type from the registration data.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(294)]
        bool LOYPrintCustomerPassword([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPLOYCustomerPassword Data);
        /// <summary>
        /// The same OICFPLOYReceipt type goes to the open, lines, close and errors calls, so one
        /// object can be passed through all four.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(295)]
        bool LOYOpenReceipt([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPLOYReceipt Data);
        /// <summary>
        /// Takes the receipt object again rather than a line, so the lines travel inside that
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(296)]
        bool LOYPrintReceiptLines([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPLOYReceipt Data);
        /// <summary>
        /// Closes with the same OICFPLOYReceipt type used to open.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(297)]
        bool LOYCloseReceipt([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPLOYReceipt Data);
        /// <summary>
        /// Takes the same receipt object as the other LOY receipt calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(298)]
        bool LOYPrintReceiptErrors([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPLOYReceipt Data);
        /// <summary>
        /// The three values are VARIANTs, so the CLR type going in chooses the variant type. What
        /// comes back is boxed as whatever variant type the driver writes, so the caller checks the
        /// type before casting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(300)]
        bool ReadDLEStatusV([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object OnLine, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object PaperOut, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Error);
        /// <summary>
        /// The PRP calls mirror the LOY receipt ones: one OICFPPRPReceipt type for open, lines,
        /// close, errors and print.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(301)]
        bool PRPOpenReceipt([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPPRPReceipt Data);
        /// <summary>
        /// Takes the receipt object, not individual lines.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(302)]
        bool PRPPrintReceiptLines([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPPRPReceipt Data);
        /// <summary>
        /// Closes with the same OICFPPRPReceipt type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(303)]
        bool PRPCloseReceipt([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPPRPReceipt Data);
        /// <summary>
        /// Errors are sent through the same receipt object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(304)]
        bool PRPPrintReceiptErrors([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPPRPReceipt Data);
        /// <summary>
        /// A single call that takes the whole OICFPPRPReceipt, alongside the open, lines and close
        /// calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(305)]
        bool PRPPrintReceipt([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPPRPReceipt Data);
        /// <summary>
        /// Takes no arguments and relies on state the driver instance retains.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(306)]
        bool PRPPrintReceiptDuplicate();
        /// <summary>
        /// Report calls use OICFPPRPReportBeg, Item and End types. None has a factory on this
        /// interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(307)]
        bool PRPOpenReport([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPPRPReportBeg Data);
        /// <summary>
        /// Closes the report with an OICFPPRPReportEnd.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(309)]
        bool PRPCloseReport([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPPRPReportEnd Data);
        /// <summary>
        /// Sends one report item per call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(312)]
        bool PRPPrintReportItem([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPPRPReportItem Data);
        /// <summary>
        /// The range type, folder and both bounds are fixed only by this call, and Buffer is
        /// in/out. SDReadNext takes just a buffer, so the driver instance has to keep the reading
        /// position between calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(308)]
        bool SDReadFirst([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Buffer, [System.Runtime.InteropServices.In] int RangeType, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string SDFolder, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string RangeBeg, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string RangeEnd);
        /// <summary>
        /// Has no range or position parameter, so it continues from state left by SDReadFirst on
        /// the same instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(310)]
        bool SDReadNext([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Buffer);
        /// <summary>
        /// Takes no arguments; the name it returns comes from the driver's current SD reading
        /// state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(311)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string SDFileName();
        /// <summary>
        /// SDEndOfFile and SDEndOfData are two separate end tests, so a loop can tell a file
        /// boundary from the end of the whole range.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(313)]
        bool SDEndOfFile();
        /// <summary>
        /// The data-level end test, separate from SDEndOfFile.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(314)]
        bool SDEndOfData();
        /// <summary>
        /// FileName is a BSTR and the contents are delivered into the caller's OICFPVariantList.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(315)]
        bool SDReadFile([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPVariantList FileData);
        /// <summary>
        /// Fills an OICFPSDIDFile, the type CreateSDIDFile returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(316)]
        bool SDReadIDFile([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPSDIDFile SDIDFile);
        /// <summary>
        /// Returns the object SDReadIDFile fills.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(317)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        OICFPSDIDFile CreateSDIDFile();
        /// <summary>
        /// Returns a plain int with no arguments, so its value reflects the driver's SD reading
        /// state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(318)]
        int SDPacketIndex();
        /// <summary>
        /// The invoice calls follow open, print-item and close, each with its own parameter type
        /// from the Create methods below, and no handle passed between them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(320)]
        bool InvoiceOpen([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPInvoiceOpenParameters Parameters);
        /// <summary>
        /// One OICFPInvoiceItem per call, from CreateInvoiceItem.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(321)]
        bool InvoicePrintItem([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPInvoiceItem Item);
        /// <summary>
        /// Closes with OICFPInvoiceCloseParameters; InvoiceCloseEx is the alternative that takes an
        /// OICFPReceiptSummary.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(322)]
        bool InvoiceClose([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPInvoiceCloseParameters Parameters);
        /// <summary>
        /// Takes no arguments and relies on invoice state held by the driver instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(323)]
        bool InvoiceCancel();
        /// <summary>
        /// Returns the parameter object InvoiceOpen takes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(324)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        OICFPInvoiceOpenParameters CreateInvoiceOpenParameters();
        /// <summary>
        /// Returns the item object InvoicePrintItem takes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(325)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        OICFPInvoiceItem CreateInvoiceItem();
        /// <summary>
        /// Returns the parameter object InvoiceClose takes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(326)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        OICFPInvoiceCloseParameters CreateInvoiceCloseParameters();
        /// <summary>
        /// Adds an int Flags between ItemID and Arguments; otherwise it matches
        /// NonFiscalPrintoutItem.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(327)]
        bool NonFiscalPrintoutItemEx([System.Runtime.InteropServices.In] int PrintoutID, [System.Runtime.InteropServices.In] int ItemID, [System.Runtime.InteropServices.In] int Flags, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPVariantList Arguments);
        /// <summary>
        /// RangeBeg is a VARIANT, so the caller's CLR type picks its form: a DateTime goes as
        /// VT_DATE, an int as VT_I4. FMReadNext has no range argument, so the position is state in
        /// the driver instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(328)]
        bool FMReadFirst([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPFiscalMemoryRecord FMRecord, [System.Runtime.InteropServices.In] int RangeType, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object RangeBeg);
        /// <summary>
        /// Takes only the record object and continues from state left by FMReadFirst.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(329)]
        bool FMReadNext([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPFiscalMemoryRecord FMRecord);
        /// <summary>
        /// End test for the fiscal memory read; it takes no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(330)]
        bool FMEndOfData();
        /// <summary>
        /// Both values are out parameters, so the caller's variables need no initial values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(331)]
        bool ReadDocumentInfo(out int Number, out bool ZeroTotals);
        /// <summary>
        /// AmountsToRead is an int, TransactionState a pure out int, and Amounts a caller-supplied
        /// OICFPAmounts with no factory here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(332)]
        bool ReadTransactionInfo([System.Runtime.InteropServices.In] int AmountsToRead, out int TransactionState, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPAmounts Amounts);
        /// <summary>
        /// Amount is an out double, not Currency, so it is not limited to four decimal places.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(333)]
        bool ReadInvoiceItemInfo([System.Runtime.InteropServices.In] int InfoType, [System.Runtime.InteropServices.In] int ItemNumber, out double Amount);
        /// <summary>
        /// Takes an int selector and returns only a bool, so any effect is state the driver keeps
        /// for later reads.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(334)]
        bool SelectTotalsToRead([System.Runtime.InteropServices.In] int TotalsToRead);
        /// <summary>
        /// Inserts from an OICFPPLU, the type CreatePLU returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(335)]
        bool PLUInsert([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPPLU PLU);
        /// <summary>
        /// Takes two int indexes, which delete, read-first and print share.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(336)]
        bool PLUDelete([System.Runtime.InteropServices.In] int PLUIndex1, [System.Runtime.InteropServices.In] int PLUIndex2);
        /// <summary>
        /// The two indexes are fixed only here; PLUReadNext takes just the object, so the driver
        /// instance carries the reading position.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(337)]
        bool PLUReadFirst([System.Runtime.InteropServices.In] int PLUIndex1, [System.Runtime.InteropServices.In] int PLUIndex2, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPPLU PLU);
        /// <summary>
        /// Continues from PLUReadFirst's state, filling the caller's OICFPPLU.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(338)]
        bool PLUReadNext([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPPLU PLU);
        /// <summary>
        /// Takes the same two indexes as PLUDelete and PLUReadFirst.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(339)]
        bool PLUPrint([System.Runtime.InteropServices.In] int PLUIndex1, [System.Runtime.InteropServices.In] int PLUIndex2);
        /// <summary>
        /// Title is a BSTR and Flags an int; the line and close calls carry no printout id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(340)]
        bool SQOpenNFPrintout([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Title, [System.Runtime.InteropServices.In] int Flags);
        /// <summary>
        /// Each call sends one line with its own Flags.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(341)]
        bool SQPrintNFPrintoutLine([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text, [System.Runtime.InteropServices.In] int Flags);
        /// <summary>
        /// Has no arguments, so it closes whatever the driver instance has open from
        /// SQOpenNFPrintout.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(342)]
        bool SQCloseNFPrintout();
        /// <summary>
        /// No arguments, unlike DailyReportEx.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(343)]
        bool PrintDailyReportX();
        /// <summary>
        /// All three values are pure out ints, always assigned by the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(344)]
        bool ReadPLUDBInfo(out int TotalPLUCount, out int CurrentPLUCount, out int Precision);
        /// <summary>
        /// LanguageID is a plain int sent unchecked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(345)]
        bool ChangeLanguage([System.Runtime.InteropServices.In] int LanguageID);
        /// <summary>
        /// Has no arguments, so the receipt it reproduces is whatever the driver or device last
        /// recorded.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(346)]
        bool PrintLastReceiptCopy();
        /// <summary>
        /// Returns the OICFPPLU object that PLUInsert, PLUReadFirst, PLUReadNext and HUSendPLUData
        /// take.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(347)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        OICFPPLU CreatePLU();
        /// <summary>
        /// End test for the PLU read loop.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(348)]
        bool PLUEndOfData();
        /// <summary>
        /// Has no arguments and acts on the printout opened by SQOpenNFPrintout on this instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(349)]
        bool SQCancelNFPrintout();
        /// <summary>
        /// Adds InvoiceNumber as a third out int to the ReadDocumentInfo values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(350)]
        bool ReadDocumentInfoEx(out int Number, out bool ZeroTotals, out int InvoiceNumber);
        /// <summary>
        /// InvoicesCount is a pure out int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(351)]
        bool ReadInvoicesCount(out int InvoicesCount);
        /// <summary>
        /// Returns the device status as a single BSTR; ReadDLEStatus and ReadDLEStatusV give the
        /// same status names as bools and VARIANTs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(352)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ReadDLEStatusS();
        /// <summary>
        /// Returns a bool with no arguments. Since there is no PreserveSig, a failed call throws
        /// instead of returning false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(353)]
        bool CanPrintInvoices();
        /// <summary>
        /// Both the bar code type and height are plain ints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(354)]
        bool SetBarCodeHeight([System.Runtime.InteropServices.In] int BarCodeType, [System.Runtime.InteropServices.In] int BarCodeHeight);
        /// <summary>
        /// Functionality is a pure out int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(355)]
        bool GetInvoicesFunctionality(out int Functionality);
        /// <summary>
        /// Returns an OICFPReceiptSummary, the same type CreateReceiptSummary returns, for use with
        /// InvoiceCloseEx.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(356)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        OICFPReceiptSummary CreateInvoiceSummary();
        /// <summary>
        /// Takes the summary object instead of OICFPInvoiceCloseParameters.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(357)]
        bool InvoiceCloseEx([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPReceiptSummary InvoiceSummary);
        /// <summary>
        /// Same int EndType shape as FinalizeReceipt.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(358)]
        bool InvoiceFinalize([System.Runtime.InteropServices.In] int EndType);
        /// <summary>
        /// Type, id and attributes are ints and the file is named by a BSTR path, which the driver
        /// opens; the path itself is only a string here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(359)]
        bool WriteBitmap([System.Runtime.InteropServices.In] int BitmapType, [System.Runtime.InteropServices.In] int BitmapId, [System.Runtime.InteropServices.In] int BitmapAttrs, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string BitmapFileName);
        /// <summary>
        /// Takes a type, id and a file name but no attributes, unlike WriteBitmap.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(360)]
        bool ReadBitmap([System.Runtime.InteropServices.In] int BitmapType, [System.Runtime.InteropServices.In] int BitmapId, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string BitmapFileName);
        /// <summary>
        /// Names the bitmap by the same type and id pair used by the write and read calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(361)]
        bool DeleteBitmap([System.Runtime.InteropServices.In] int BitmapType, [System.Runtime.InteropServices.In] int BitmapId);
        /// <summary>
        /// CRC is an out BSTR, so it comes back as text, not a number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(362)]
        bool ReadBitmapCRC([System.Runtime.InteropServices.In] int BitmapType, [System.Runtime.InteropServices.In] int BitmapId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string CRC);
        /// <summary>
        /// Millimetres is a pure out int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(363)]
        bool ReadPrintedPaperLength(out int Millimetres);
        /// <summary>
        /// Takes no arguments and returns a bool status.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(364)]
        bool ResetPrintedPaperLength();
        /// <summary>
        /// Same parameter type as CashierShiftReportEx in a later vtable slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(366)]
        bool CashierShiftReportEx2([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPCashierReport CashierReport);
        /// <summary>
        /// PreserveSig stops the runtime from turning a failing HRESULT into an exception and
        /// returns the native result as the bool. For these calls the bool is the only failure
        /// signal, and the native method must return that value directly rather than through a
        /// trailing out parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(367)]
        bool WriteAnimationFile([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileId);
        /// <summary>
        /// CRC is an out BSTR written by the driver. With PreserveSig, a false result is the only
        /// sign the CRC may not have been set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(368)]
        bool ReadAnimationFileCRC([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string CRC);
        /// <summary>
        /// Deletes by the same FileId string used by WriteAnimationFile.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(369)]
        bool DeleteAnimationFile([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileId);
        /// <summary>
        /// Selects by FileId string; SetActiveAnimationIndex selects by int instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(370)]
        bool SetActiveAnimation([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileId);
        /// <summary>
        /// IdentifierType is an OICFPBuyerTaxPayerIDType enum and Identifier a BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(371)]
        bool PrintCustomerIdentifier([System.Runtime.InteropServices.In] OICFPBuyerTaxPayerIDType IdentifierType, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Identifier);
        /// <summary>
        /// Takes lines and footer lines as two OICFPVariantList objects plus two bools and three
        /// BSTRs, all in one call with no separate open or close.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(372)]
        bool NonFiscalPrintout200([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPVariantList FlagsAndLines, [System.Runtime.InteropServices.In] bool SkipLinesPrintingResultChecking, [System.Runtime.InteropServices.In] bool CancelPreviousNonFiscalPrintout, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Cashier, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Checkout, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string SystemNumber, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPVariantList FooterLines);
        /// <summary>
        /// Computes from a file path and device name and returns the CRC as an out BSTR, the same
        /// form ReadBitmapCRC returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(373)]
        bool CalculateBitmapCRC([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DeviceName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string BitmapFileName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string CRC);
        /// <summary>
        /// Void and without PreserveSig, so a failure can only show as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(374)]
        void ShowTransmissionLog();
        /// <summary>
        /// Takes input and output paths as BSTRs and a bool deciding whether the CRC is added to
        /// the output file name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(375)]
        bool PrepareBitmapForDevice([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DeviceName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string InputBitmapFileName, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string OutputBitmapFileName, [System.Runtime.InteropServices.In] bool AddCRCToOutputBitmapFileName);
        /// <summary>
        /// Code is an out BSTR, and with PreserveSig the bool is the only status.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(376)]
        bool HUReadPLUCode([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Code);
        /// <summary>
        /// Sends an OICFPPLU from CreatePLU.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(377)]
        bool HUSendPLUData([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPPLU PLU);
        /// <summary>
        /// Sends a single BSTR code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(378)]
        bool HUSendPLUTandemCode([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Code);
        /// <summary>
        /// Sends a single BSTR message text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(379)]
        bool HUSendPLUDiscountCardMessage([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text);
        /// <summary>
        /// Adds ModeEx between Mode and LockMode, all three in/out ints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(380)]
        bool ReadPC2NotificationInfoEx([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int Mode, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int ModeEx, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref int LockMode);
        /// <summary>
        /// Adds ModeEx to SetPC2NotificationMode's arguments, in the same order as the read call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(381)]
        bool SetPC2NotificationModeEx([System.Runtime.InteropServices.In] int Action, [System.Runtime.InteropServices.In] int Mode, [System.Runtime.InteropServices.In] int ModeEx, [System.Runtime.InteropServices.In] int LockMode);
        /// <summary>
        /// UniqueID is an out BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(382)]
        bool ReadDeviceUniqueID([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string UniqueID);
        /// <summary>
        /// Status is a pure out int for the given DrawerID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(383)]
        bool CheckDrawer([System.Runtime.InteropServices.In] int DrawerID, out int Status);
        /// <summary>
        /// Takes the DrawerID used by OpenDrawer and CheckDrawer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(384)]
        bool ResetDrawerOpenCounter([System.Runtime.InteropServices.In] int DrawerID);
        /// <summary>
        /// OpenCounter is a pure out int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(385)]
        bool ReadDrawerOpenCounter([System.Runtime.InteropServices.In] int DrawerID, out int OpenCounter);
        /// <summary>
        /// Unlike ReadVersion, Device and Version are out-only here, so nothing is sent in.
        /// VersionType picks which version is read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(386)]
        bool ReadVersionEx([System.Runtime.InteropServices.In] OICFPVersionType VersionType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Device, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string Version);
        /// <summary>
        /// Takes no arguments, unlike DeleteAnimationFile, which takes a FileId.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(387)]
        bool DeleteAllAnimationFiles();
        /// <summary>
        /// Fills the caller's OICFPVariantList with file ids.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(388)]
        bool ReadAnimationFilesList([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPVariantList FileIds);
        /// <summary>
        /// Takes an OICFPAnimationSchedule, the type CreateAnimationSchedule returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(389)]
        bool WriteAnimationSchedule([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPAnimationSchedule Schedule);
        /// <summary>
        /// ScheduleId picks the schedule, and its contents land in the caller's object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(390)]
        bool ReadAnimationSchedule([System.Runtime.InteropServices.In] int ScheduleId, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPAnimationSchedule Schedule);
        /// <summary>
        /// Returns an interface pointer under PreserveSig, so the native method returns the pointer
        /// directly, and the runtime wraps it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(391)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        OICFPAnimationSchedule CreateAnimationSchedule();
        /// <summary>
        /// Adds a bool UseLeftMargin to OpenNonFiscalPrintout's arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(392)]
        bool OpenNonFiscalPrintoutEx([System.Runtime.InteropServices.In] int PrintoutID, [System.Runtime.InteropServices.In] int HeaderID, [System.Runtime.InteropServices.In] bool UseLeftMargin);
        /// <summary>
        /// Fills an OICFPPayment, the type CreatePayment returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(393)]
        bool HUReadPayment([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPPayment Item);
        /// <summary>
        /// Returns the OICFPPayment object that HUReadPayment, HUReadPaymentValue and
        /// BLRReadPaymentData take.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(394)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        OICFPPayment CreatePayment();
        /// <summary>
        /// Sends a single BSTR text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(395)]
        bool HUSendErrorMessage([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Text);
        /// <summary>
        /// FileId is an out BSTR, the same form SetActiveAnimation takes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(396)]
        bool ReadActiveAnimation([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string FileId);
        /// <summary>
        /// Selects by int index instead of the FileId string used by SetActiveAnimation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(397)]
        bool SetActiveAnimationIndex([System.Runtime.InteropServices.In] int AnimationIndex);
        /// <summary>
        /// Sends one bool, marshaled as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(398)]
        bool SetAnimationActivity([System.Runtime.InteropServices.In] bool AnimationActivity);
        /// <summary>
        /// This run of setters each sends a single int or bool with a PreserveSig bool result. The
        /// interface has no get member with a matching name, so these settings cannot be read back
        /// through one here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(399)]
        bool SetLoudness([System.Runtime.InteropServices.In] int VolumeLevel);
        /// <summary>
        /// ControlChange is one bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(400)]
        bool SetChangeControl([System.Runtime.InteropServices.In] bool ControlChange);
        /// <summary>
        /// CuttingMode is a plain int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(401)]
        bool SetCuttingMode([System.Runtime.InteropServices.In] int CuttingMode);
        /// <summary>
        /// The delay is an int whose unit the signature does not state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(402)]
        bool SetDelayBetweenReceiptAndAnimation([System.Runtime.InteropServices.In] int DelayBetweenReceiptAndAnimation);
        /// <summary>
        /// A single int intensity.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(403)]
        bool SetDisplayBacklightIntensity([System.Runtime.InteropServices.In] int DisplayBacklightIntensity);
        /// <summary>
        /// A single int contrast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(404)]
        bool SetDisplayContrast([System.Runtime.InteropServices.In] int DisplayContrast);
        /// <summary>
        /// A single int style.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(405)]
        bool SetInterfaceStyle([System.Runtime.InteropServices.In] int InterfaceStyle);
        /// <summary>
        /// A single int format; SetReceiptItemFormat is the receipt counterpart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(406)]
        bool SetInvoiceItemFormat([System.Runtime.InteropServices.In] int InvoiceItemFormat);
        /// <summary>
        /// A single int margin.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(407)]
        bool SetInvoiceMargin([System.Runtime.InteropServices.In] int InvoiceMargin);
        /// <summary>
        /// A single int of flags.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(408)]
        bool SetInvoiceFlags([System.Runtime.InteropServices.In] int InvoiceFlags);
        /// <summary>
        /// A single int intensity.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(409)]
        bool SetKeyboardBacklightIntensity([System.Runtime.InteropServices.In] int KeyboardBacklightIntensity);
        /// <summary>
        /// A single int contrast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(410)]
        bool SetPrintoutContrast([System.Runtime.InteropServices.In] int PrintoutContrast);
        /// <summary>
        /// A single int thickness.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(411)]
        bool SetPrintoutFontThickness([System.Runtime.InteropServices.In] int PrintoutFontThickness);
        /// <summary>
        /// A single int width.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(412)]
        bool SetPrintoutFontWidth([System.Runtime.InteropServices.In] int PrintoutFontWidth);
        /// <summary>
        /// A single int thickness.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(413)]
        bool SetPrintoutTitleFontThickness([System.Runtime.InteropServices.In] int PrintoutTitleFontThickness);
        /// <summary>
        /// A single int value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(414)]
        bool SetPrintoutUnderlines([System.Runtime.InteropServices.In] int PrintoutUnderlines);
        /// <summary>
        /// A single int width.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(415)]
        bool SetPrintoutWidth([System.Runtime.InteropServices.In] int PrintoutWidth);
        /// <summary>
        /// A single int protocol selector.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(416)]
        bool SetProtocol([System.Runtime.InteropServices.In] int Protocol);
        /// <summary>
        /// A single int font selector.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(417)]
        bool SetReceiptDisplayFont([System.Runtime.InteropServices.In] int ReceiptDisplayFont);
        /// <summary>
        /// Takes a graphic index as int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(418)]
        bool SetReceiptGraphicalFooter([System.Runtime.InteropServices.In] int IndexOfGraphic);
        /// <summary>
        /// A single int format.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(419)]
        bool SetReceiptItemFormat([System.Runtime.InteropServices.In] int ReceiptItemFormat);
        /// <summary>
        /// Range bounds are BSTRs, so dates or numbers are passed as text, and RangeType,
        /// DocumentType and DataSource are ints.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(420)]
        bool PrintDocumentsFromECopy([System.Runtime.InteropServices.In] int RangeType, [System.Runtime.InteropServices.In] int DocumentType, [System.Runtime.InteropServices.In] int DataSource, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string RangeBeg, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string RangeEnd);
        /// <summary>
        /// Void and without PreserveSig, so a failure shows only as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(421)]
        void ProcessBrokerFiles();
        /// <summary>
        /// Void, with no arguments and no PreserveSig.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(422)]
        void RemoveOldLogs();
        /// <summary>
        /// Takes the same OICFPPayment type as HUReadPayment.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(425)]
        bool HUReadPaymentValue([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPPayment Item);
        /// <summary>
        /// Same signature as ReadPrinterInfo in its own PreserveSig slot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(426)]
        bool HUReadPrinterInfo([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PELSATRAPrnInfo Info, [System.Runtime.InteropServices.In] OICFPInfoType InfoType);
        /// <summary>
        /// Open parameters, lines and close parameters go in one call;
        /// CreateNonFiscalPrintoutOpenParameters and CreateNonFiscalPrintoutCloseParameters build
        /// the first and last.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(431)]
        bool NonFiscalPrintout([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPNonFiscalPrintoutOpenParameters OpenParameters, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPVariantList FlagsAndLines, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPNonFiscalPrintoutCloseParameters CloseParameters);
        /// <summary>
        /// Without PreserveSig, the pointer comes from the method's trailing out value and a
        /// failing HRESULT throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(432)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        OICFPNonFiscalPrintoutOpenParameters CreateNonFiscalPrintoutOpenParameters();
        /// <summary>
        /// Returns the close parameter object NonFiscalPrintout takes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(433)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        OICFPNonFiscalPrintoutCloseParameters CreateNonFiscalPrintoutCloseParameters();
        /// <summary>
        /// Fills an OICFPDeviceStatus, the type CreateDeviceStatus returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(434)]
        bool ReadDeviceStatus([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPDeviceStatus Status);
        /// <summary>
        /// Returns the status object ReadDeviceStatus fills.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(435)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        OICFPDeviceStatus CreateDeviceStatus();
        /// <summary>
        /// Fills an OICFPPayment.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(436)]
        bool BLRReadPaymentData([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] OICFPPayment Data);
        /// <summary>
        /// Sends one bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(437)]
        bool BLRSetDeviceBlockade([System.Runtime.InteropServices.In] bool BlockDevice);
        /// <summary>
        /// OpenParameters is a raw IntPtr, so the runtime passes the address unchanged and does no
        /// reference counting or conversion. The caller owns whatever it points to.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(438)]
        bool NonFiscalPrintoutOpen([System.Runtime.InteropServices.In] int PrintoutID, [System.Runtime.InteropServices.In] int HeaderID, [System.Runtime.InteropServices.In] System.IntPtr OpenParameters);
        /// <summary>
        /// Same raw-pointer handling as NonFiscalPrintoutOpen, with PrintoutID as the link between
        /// the two.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(439)]
        bool NonFiscalPrintoutClose([System.Runtime.InteropServices.In] int PrintoutID, [System.Runtime.InteropServices.In] System.IntPtr CloseParameters);
        /// <summary>
        /// Data is a raw IntPtr, such as the value CreateAdvance returns. The runtime neither wraps
        /// nor releases it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(440)]
        bool Advance([System.Runtime.InteropServices.In] OICFPAdvanceOperation Operation, [System.Runtime.InteropServices.In] System.IntPtr Data);
        /// <summary>
        /// The result is a raw IntPtr rather than a wrapped object, so no wrapper is created and no
        /// reference is released automatically. The caller manages that pointer's lifetime.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(441)]
        System.IntPtr CreateAdvance();
        /// <summary>
        /// Takes the raw pointer that CreatePrintoutHeader returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(442)]
        bool ProgramPrintoutHeader([System.Runtime.InteropServices.In] System.IntPtr Header);
        /// <summary>
        /// Returns a raw IntPtr with no wrapper, for ProgramPrintoutHeader.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(443)]
        System.IntPtr CreatePrintoutHeader();
        /// <summary>
        /// Unlike PeriodicalReport, ReportType has no default and PreserveSig applies, so failure
        /// comes back as false instead of an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(444)]
        bool PrintPeriodicalReport([System.Runtime.InteropServices.In] System.DateTime FromDate, [System.Runtime.InteropServices.In] System.DateTime ToDate, [System.Runtime.InteropServices.In] OICFPReportType ReportType);
        /// <summary>
        /// Same relation to PeriodicalReportByNo: every argument is required and the bool is the
        /// only status.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(445)]
        bool PrintPeriodicalReportByNo([System.Runtime.InteropServices.In] int FromNo, [System.Runtime.InteropServices.In] int ToNo, [System.Runtime.InteropServices.In] OICFPReportType ReportType);
        /// <summary>
        /// Takes the raw pointer CreateRepositoryDataTransferInfo returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(446)]
        bool ReadRepositoryDataTransferInfo([System.Runtime.InteropServices.In] System.IntPtr Info);
        /// <summary>
        /// Returns a raw IntPtr that ReadRepositoryDataTransferInfo takes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(447)]
        System.IntPtr CreateRepositoryDataTransferInfo();
        /// <summary>
        /// The driver's plain properties: driver and port settings, the open state and the texts
        /// of the last error.
        /// </summary>
        string PrinterDriver { get; set; }
        /// <summary>
        /// These properties carry no DispId or MarshalAs. Each get and set accessor still takes its
        /// own vtable slot after the last method, in declaration order, and strings default to BSTR
        /// on COM interfaces.
        /// </summary>
        string PortName { get; set; }
        /// <summary>
        /// A bool property, marshaled as VARIANT_BOOL, where true is -1.
        /// </summary>
        bool UseExternalDisplay { get; set; }
        /// <summary>
        /// A string setting; AUXPortSetup also takes a configuration string.
        /// </summary>
        string PortConfigString { get; set; }
        /// <summary>
        /// A plain int whose unit the declaration does not state.
        /// </summary>
        int Timeout { get; set; }
        /// <summary>
        /// Readable and writable bool, occupying a getter slot and then a setter slot.
        /// </summary>
        bool Active { get; set; }
        /// <summary>
        /// Get-only, so it takes a single vtable slot.
        /// </summary>
        string LastErrorMessage { get; }
        /// <summary>
        /// Get-only like LastErrorMessage and declared after it, so its slot follows that one.
        /// </summary>
        string LastNativeErrorMessage { get; }
    }
}
