/*
 * Declares a COM-imported class that lets .NET code drive a fiscal printer automation server.
 * Every member is an extern declaration with no body, and the runtime forwards each call to the
 * COM object, marshalling strings as BSTR, money as CURRENCY, dates as OLE DATE and objects as
 * interfaces or VARIANTs. Create* factories hand out parameter and result objects. Callers fill
 * these in and pass them to print calls, or pass them to Read* calls that fill them. Receipts,
 * invoices, printouts and reports are opened, fed and closed through separate calls with no
 * document handle, so that state lives in the COM object between calls. Most methods report
 * success as a bool.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace JaldeVo
{
    /// <summary>
    /// Because of ComImport and the Guid, `new PELSATRAFiscalPrinterClass()` asks COM to create the
    /// server registered under that class ID and returns a runtime-callable wrapper. Construction
    /// fails if no server is registered. ClassInterfaceType.None means no class interface is
    /// generated, so calls reach the object through IOICFiscalPrinter and PELSATRAFiscalPrinter.
    /// ComSourceInterfaces names the event source interface as a null-separated list ending in a
    /// double null. Implementing IOICFiscalPrinterEvents_Event lets .NET handlers subscribe to
    /// those COM events. Each DispId is the dispatch identifier used for late-bound invocation, and
    /// the getter and setter of one indexed property share a single identifier.
    /// </summary>
    [ComImport]
    [Guid("8A608A90-7ECE-4E84-BAB8-9D42FB2A6D96")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("JaldeVo.IOICFiscalPrinterEvents\0\0")]
    public class PELSATRAFiscalPrinterClass : IOICFiscalPrinter, PELSATRAFiscalPrinter, IOICFiscalPrinterEvents_Event
    {
        /// <summary>
        /// C# cannot declare named properties that take parameters, so this read-only indexed COM
        /// property is exposed as a get_ method. Here i defaults to 0, unlike the IR-prefixed
        /// indexed properties further down, which default to -1. So get_IRPrnTaxRateNames() reads
        /// index 0.
        /// </summary>
        [DispId(58)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IRPrnTaxRateNames(int i = 0);

        /// <summary>
        /// The value travels as COM CURRENCY, a 64-bit integer scaled by 10,000, and becomes a
        /// decimal with at most four decimal places. For example, a raw 1234500 arrives as 123.45m.
        /// The index defaults to 0, as with the names getter above.
        /// </summary>
        [DispId(59)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_IRPrnSaleTotals(int i = 0);

        /// <summary>
        /// FNonBrowsable only hides this member from type-library browsers and does not stop calls.
        /// Like the sale totals getter, it takes an index defaulting to 0 and returns a CURRENCY
        /// value as decimal.
        /// </summary>
        [DispId(70)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_IRPrnReturnTotals(int i = 0);

        /// <summary>
        /// This is the getter half of a read/write indexed property. It shares DispId 48 with
        /// set_IRTaxRateNames, so the server sees one property, reached once as a property-get and
        /// once as a property-put. Calling it with no argument sends i = -1.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [DispId(48)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IRTaxRateNames(int i = -1);

        /// <summary>
        /// Index and value are both optional, and the index comes first. To send only a value, use
        /// a named argument: set_IRTaxRateNames(Value: s) sends i = -1 together with s.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [DispId(48)]
        public virtual extern void set_IRTaxRateNames([Optional, DefaultParameterValue(-1)] int i, [Optional, MarshalAs(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// This getter forms an indexed pair with set_IRTaxRateInfos under DispId 49, with the same
        /// -1 default index as the tax rate names.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [DispId(49)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_IRTaxRateInfos(int i = -1);

        /// <summary>
        /// This setter half of the DispId 49 pair takes the index first and a BSTR value second. An
        /// omitted index sends -1.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [DispId(49)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IRTaxRateInfos([Optional, DefaultParameterValue(-1)] int i, [Optional, MarshalAs(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Rates travel as an 8-byte double rather than CURRENCY, so they are not scaled to four
        /// decimal places the way money values in this class are. The getter shares DispId 55 with
        /// set_IRTaxRates.
        /// </summary>
        [DispId(55)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_IRTaxRates(int i = -1);

        /// <summary>
        /// This put half of the DispId 55 indexed property takes a double. An omitted index becomes
        /// -1, matching the getter.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [DispId(55)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_IRTaxRates([Optional, DefaultParameterValue(-1)] int i, [Optional] double Value);

        /// <summary>
        /// The getter for an indexed string property under DispId 27. Header, item, footer and
        /// cashier text sections all use the same get_/set_ pair scheme with a -1 default index.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [DispId(27)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_HeaderTxtSections(int i = -1);

        /// <summary>
        /// This setter shares DispId 27 with get_HeaderTxtSections, so a value written at index i
        /// is addressed through the same property the getter reads.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [DispId(27)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_HeaderTxtSections([Optional, DefaultParameterValue(-1)] int i, [Optional, MarshalAs(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// The getter for the indexed item text sections under DispId 29, paired with
        /// set_ItemTxtSections.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [DispId(29)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_ItemTxtSections(int i = -1);

        /// <summary>
        /// This setter shares DispId 29 with its getter and takes the index first, then the BSTR
        /// value.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [DispId(29)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_ItemTxtSections([Optional, DefaultParameterValue(-1)] int i, [Optional, MarshalAs(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// Unlike the other text-section accessors, the footer pair under DispId 31 is not marked
        /// FNonBrowsable, so browsers list it. DefineFooterTxtSection is a separate call that takes
        /// a whole variant list of lines.
        /// </summary>
        [DispId(31)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_FooterTxtSections(int i = -1);

        /// <summary>
        /// This setter shares DispId 31 with get_FooterTxtSections, and an omitted index again
        /// sends -1.
        /// </summary>
        [DispId(31)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_FooterTxtSections([Optional, DefaultParameterValue(-1)] int i, [Optional, MarshalAs(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// The getter for the indexed cashier text sections under DispId 38, paired with
        /// set_CashierTxtSections.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [DispId(38)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string get_CashierTxtSections(int i = -1);

        /// <summary>
        /// This setter shares DispId 38 with its getter.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [DispId(38)]
        public virtual extern void set_CashierTxtSections([Optional, DefaultParameterValue(-1)] int i, [Optional, MarshalAs(UnmanagedType.BStr)] string Value);

        /// <summary>
        /// This indexed property is keyed by the OICFPPaymentValueType enum rather than an int, and
        /// returns a CURRENCY amount. Called with no argument, it reads the ofppvtCash entry.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [DispId(51)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Currency)]
        public virtual extern decimal get_IRPaymentValues(OICFPPaymentValueType i = OICFPPaymentValueType.ofppvtCash);

        /// <summary>
        /// The setter's index carries [Optional] but no DefaultParameterValue. An omitted index
        /// therefore sends default(OICFPPaymentValueType), the enum value 0, which need not be the
        /// getter's ofppvtCash default. The value is marshalled as CURRENCY.
        /// </summary>
        [DispId(51)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        public virtual extern void set_IRPaymentValues([Optional] OICFPPaymentValueType i, [Optional, MarshalAs(UnmanagedType.Currency)] decimal Value);

        /// <summary>
        /// Data and Length are ref parameters marshalled in and out. Their current values are sent,
        /// and whatever the server leaves in them is copied back into the caller's variables after
        /// the call. Port is the first argument of every AUXPort* method in this class.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(279)]
        public virtual extern bool AUXPortRead([In] int Port, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string Data, [In][Out] ref int Length);

        /// <summary>
        /// Length is sent and then overwritten with the value the server returns. The result comes
        /// back through the ref argument, not the bool.
        /// </summary>
        [DispId(282)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool AUXPortReadQueueLength([In] int Port, [In] int Queue, [In][Out] ref int Length);

        /// <summary>
        /// Port and Queue are both plain inputs here. The bool return is the only result.
        /// </summary>
        [DispId(281)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool AUXPortReset([In] int Port, [In] int Queue);

        /// <summary>
        /// Data is sent as a BSTR and is not written back, unlike AUXPortRead's ref Data.
        /// </summary>
        [DispId(280)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool AUXPortWrite([In] int Port, [In][MarshalAs(UnmanagedType.BStr)] string Data);

        /// <summary>
        /// Takes no receipt identifier, so it acts on whatever receipt the COM object currently
        /// holds open from an earlier open call.
        /// </summary>
        [DispId(34)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool AbortReceipt();

        /// <summary>
        /// Returns void, so the call itself gives no success flag.
        /// </summary>
        [DispId(246)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void About();

        /// <summary>
        /// A parameterless call whose only result is the bool.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        public virtual extern bool Beep();

        /// <summary>
        /// Expects a transaction object obtained from CreateCardTransaction. With defaults,
        /// CardReceipt(t) sends CopyCount = 1 and PromptUserOnCopy = true.
        /// </summary>
        [DispId(77)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CardReceipt([In][MarshalAs(UnmanagedType.Interface)] OICFPCardTransaction CardTransaction, int CopyCount = 1, bool PromptUserOnCopy = true);

        /// <summary>
        /// Takes no arguments, so everything the report covers comes from the device or the COM
        /// object's state.
        /// </summary>
        [DispId(44)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CashBalanceReport();

        /// <summary>
        /// No session token is returned. The logged-in cashier is state kept by the COM object,
        /// which ChangeLoginInfo, RestoreLoginInfo and CashierLogOut act on without any handle.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(74)]
        public virtual extern bool CashierLogIn([In][MarshalAs(UnmanagedType.BStr)] string CashierInfo, [In][MarshalAs(UnmanagedType.BStr)] string CashInfo);

        /// <summary>
        /// Ends the login state that CashierLogIn set up. It takes no arguments because that state
        /// lives in the COM object.
        /// </summary>
        [DispId(75)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CashierLogOut();

        /// <summary>
        /// CashierInfo defaults to an empty string, so CashierShiftReport(shift) sends an empty
        /// BSTR for the cashier.
        /// </summary>
        [DispId(43)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CashierShiftReport([In][MarshalAs(UnmanagedType.BStr)] string ShiftInfo, [MarshalAs(UnmanagedType.BStr)] string CashierInfo = "");

        /// <summary>
        /// Takes a report object from CreateCashierReport. CashierShiftReportEx2 accepts the same
        /// type under a different DispId.
        /// </summary>
        [DispId(76)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CashierShiftReportEx([In][MarshalAs(UnmanagedType.Interface)] OICFPCashierReport CashierReport);

        /// <summary>
        /// The amount crosses as CURRENCY, so it must fit that range of roughly ±922 trillion and
        /// is held to four decimal places. PayType is sent as an enum value.
        /// </summary>
        [DispId(45)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CashPaid([In][MarshalAs(UnmanagedType.Currency)] decimal Valuie, [In] OICFPCashPayType PayType);

        /// <summary>
        /// A parameterless report call that returns only the bool.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(97)]
        public virtual extern bool CashReport();

        /// <summary>
        /// Replaces the cashier and cash info stored by CashierLogIn. It uses the same two-string
        /// shape as the login call.
        /// </summary>
        [DispId(84)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ChangeLoginInfo([In][MarshalAs(UnmanagedType.BStr)] string NewCashierInfo, [In][MarshalAs(UnmanagedType.BStr)] string NewCashInfo);

        /// <summary>
        /// Close returns void while Open returns bool, so only opening reports success through the
        /// return value.
        /// </summary>
        [DispId(5)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Close();

        /// <summary>
        /// PrintoutID ties this call to the matching OpenNonFiscalPrintout and
        /// NonFiscalPrintoutItem calls. SystemNumber is an object marshalled as Struct, i.e. a
        /// VARIANT, so it can carry a string, number or other automation type. Lines comes from
        /// CreateVariantList.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(221)]
        public virtual extern bool CloseNonFiscalPrintout([In] int PrintoutID, [In][MarshalAs(UnmanagedType.Struct)] object SystemNumber, [In][MarshalAs(UnmanagedType.Interface)] OICFPVariantList Lines);

        /// <summary>
        /// Discount and DiscountType have defaults, so CloseReceipt(total, paid) closes with a
        /// 0.0000m percentage discount. All three money arguments cross as CURRENCY.
        /// </summary>
        [DispId(35)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CloseReceipt([In][MarshalAs(UnmanagedType.Currency)] decimal TotalSale, [In][MarshalAs(UnmanagedType.Currency)] decimal Paid, [MarshalAs(UnmanagedType.Currency)] decimal Discount = 0.0000m, OICFPDiscountType DiscountType = OICFPDiscountType.ofpdtPercentage);

        /// <summary>
        /// Here payment is given as an OICFPPaymentValues object instead of a single paid amount.
        /// It keeps the same zero-percentage discount defaults as CloseReceipt.
        /// </summary>
        [DispId(36)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CloseReceiptEx([In][MarshalAs(UnmanagedType.Currency)] decimal TotalSale, [In][MarshalAs(UnmanagedType.Interface)] OICFPPaymentValues Payment, [MarshalAs(UnmanagedType.Currency)] decimal Discount = 0.0000m, OICFPDiscountType DiscountType = OICFPDiscountType.ofpdtPercentage);

        /// <summary>
        /// Everything travels in one summary object, normally made by CreateReceiptSummary.
        /// PharmacyCloseReceipt accepts the same type.
        /// </summary>
        [DispId(72)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CloseReceiptEx2([In][MarshalAs(UnmanagedType.Interface)] OICFPReceiptSummary ReceiptSummary);

        /// <summary>
        /// Unlike CloseReceipt it takes no paid amount, only the total and the optional discount
        /// with its zero-percentage defaults.
        /// </summary>
        [DispId(52)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CloseReceiptExIR([In][MarshalAs(UnmanagedType.Currency)] decimal TotalSale, [MarshalAs(UnmanagedType.Currency)] decimal Discount = 0.0000m, OICFPDiscountType DiscountType = OICFPDiscountType.ofpdtPercentage);

        /// <summary>
        /// Each factory here returns an interface wrapped in a runtime-callable wrapper. The
        /// OICFPAmount it produces is the type that PaymentItemEx, ReadOpenReceiptAmount and
        /// ReadLastReceiptPaymentForm accept.
        /// </summary>
        [DispId(242)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OICFPAmount CreateAmount();

        /// <summary>
        /// Produces the OICFPCardTransaction that CardReceipt takes.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(244)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OICFPCardTransaction CreateCardTransaction();

        /// <summary>
        /// Produces the OICFPCashierReport that CashierShiftReportEx and CashierShiftReportEx2
        /// take.
        /// </summary>
        [DispId(239)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OICFPCashierReport CreateCashierReport();

        /// <summary>
        /// Produces the OICFPFiscalMemoryRecord that ReadFiscalMemoryRecord, FMReadFirst and
        /// FMReadNext take as their target.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(245)]
        public virtual extern OICFPFiscalMemoryRecord CreateFiscalMemoryRecord();

        /// <summary>
        /// This factory returns PELSATRAPrnInfo, the type that ReadPrinterInfo and
        /// HUReadPrinterInfo fill in.
        /// </summary>
        [DispId(238)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PELSATRAPrnInfo CreatePrnInfo();

        /// <summary>
        /// Produces the OICFPReceipt that ReadLastReceipt and the ReadLastReceiptItems, Deposits,
        /// PaymentForms and Summary calls take.
        /// </summary>
        [DispId(265)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OICFPReceipt CreateReceipt();

        /// <summary>
        /// Produces the OICFPReceiptSummary taken by CloseReceiptEx2 and PharmacyCloseReceipt.
        /// CreateInvoiceSummary returns the same interface type for InvoiceCloseEx.
        /// </summary>
        [DispId(240)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OICFPReceiptSummary CreateReceiptSummary();

        /// <summary>
        /// Produces the OICFPVariantList consumed by DefineFooterTxtSection, the non-fiscal
        /// printout calls, SDReadFile, ReadAnimationFilesList and NonFiscalPrintout200.
        /// </summary>
        [DispId(243)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OICFPVariantList CreateVariantList();

        [DispId(41)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool DailyReport();

        /// <summary>
        /// PresentDate is [Optional] with no default value, so omitting it passes
        /// default(DateTime). DateTime crosses as an OLE Automation DATE.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(82)]
        public virtual extern bool DailyReportEx([Optional] DateTime PresentDate);

        /// <summary>
        /// The lines come from a CreateVariantList object rather than from the indexed
        /// FooterTxtSections property.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(225)]
        public virtual extern bool DefineFooterTxtSection([In][MarshalAs(UnmanagedType.Interface)] OICFPVariantList Lines);

        /// <summary>
        /// DepositItem and DepositItem2 have identical signatures but different DispIds, so they
        /// reach two distinct server members. Price and Value cross as CURRENCY, Quantity as a
        /// double.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(88)]
        public virtual extern bool DepositItem([In] int DepositType, [In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Currency)] decimal Price, [In] double Quantity, [In][MarshalAs(UnmanagedType.BStr)] string QuantityUnit, [In][MarshalAs(UnmanagedType.Currency)] decimal Value);

        /// <summary>
        /// Same parameters as DepositItem, dispatched under its own identifier.
        /// </summary>
        [DispId(222)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool DepositItem2([In] int DepositType, [In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Currency)] decimal Price, [In] double Quantity, [In][MarshalAs(UnmanagedType.BStr)] string QuantityUnit, [In][MarshalAs(UnmanagedType.Currency)] decimal Value);

        /// <summary>
        /// Sends a single string with no display index or line choice; DisplayTextEx adds those.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(40)]
        public virtual extern bool DisplayText([In][MarshalAs(UnmanagedType.BStr)] string Text);

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(73)]
        public virtual extern bool DisplayTextEx([In] int DisplayIndex, [In][MarshalAs(UnmanagedType.BStr)] string Text, int LineNumber = 1, bool Scroll = false);

        /// <summary>
        /// Authorization and finalization each take their own data object. The EFT report methods
        /// below follow an open, item, close pattern whose Beg, Item and End types must match the
        /// report kind.
        /// </summary>
        [DispId(202)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool EFTAuthorize([In][MarshalAs(UnmanagedType.Interface)] OICFPEFTAuthorization Data);

        /// <summary>
        /// Closes a detailed report begun with EFTOpenDetailedReport. It passes the End object of
        /// the same report kind.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(211)]
        public virtual extern bool EFTCloseDetailedReport([In][MarshalAs(UnmanagedType.Interface)] OICFPEFTDetailedReportEnd Data);

        /// <summary>
        /// Closes a report opened by EFTOpenPeKaOReport, using the matching End type.
        /// </summary>
        [DispId(214)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool EFTClosePeKaOReport([In][MarshalAs(UnmanagedType.Interface)] OICFPEFTPeKaOReportEnd Data);

        /// <summary>
        /// Closes a report opened by EFTOpenReconciliationReport, using the matching End type.
        /// </summary>
        [DispId(217)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool EFTCloseReconciliationReport([In][MarshalAs(UnmanagedType.Interface)] OICFPEFTReconciliationReportEnd Data);

        /// <summary>
        /// Closes a report opened by EFTOpenSummaryReport, using the matching End type.
        /// </summary>
        [DispId(208)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool EFTCloseSummaryReport([In][MarshalAs(UnmanagedType.Interface)] OICFPEFTSummaryReportEnd Data);

        /// <summary>
        /// Both strings are ref and marshalled in and out, so the server's values come back in the
        /// caller's variables.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(204)]
        public virtual extern bool EFTControlPanel([In][Out][MarshalAs(UnmanagedType.BStr)] ref string ErrorCode, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string Message);

        /// <summary>
        /// Takes the finalization object that pairs with the authorization object passed to
        /// EFTAuthorize.
        /// </summary>
        [DispId(203)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool EFTFinalize([In][MarshalAs(UnmanagedType.Interface)] OICFPEFTFinalization Data);

        /// <summary>
        /// Opening takes a Beg object. No report handle is returned, so the following
        /// EFTPrintDetailedReportItem and EFTCloseDetailedReport calls rely on state held in the
        /// COM object.
        /// </summary>
        [DispId(209)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool EFTOpenDetailedReport([In][MarshalAs(UnmanagedType.Interface)] OICFPEFTDetailedReportBeg Data);

        /// <summary>
        /// Opens the PeKaO report kind with its Beg object. Items and the close call follow without
        /// a handle.
        /// </summary>
        [DispId(212)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool EFTOpenPeKaOReport([In][MarshalAs(UnmanagedType.Interface)] OICFPEFTPeKaOReportBeg Data);

        /// <summary>
        /// Opens the reconciliation report kind. EFTPrintReconciliationReportItem and
        /// EFTCloseReconciliationReport continue it.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(215)]
        public virtual extern bool EFTOpenReconciliationReport([In][MarshalAs(UnmanagedType.Interface)] OICFPEFTReconciliationReportBeg Data);

        /// <summary>
        /// Opens the summary report kind. EFTPrintSummaryReportItem and EFTCloseSummaryReport
        /// continue it.
        /// </summary>
        [DispId(206)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool EFTOpenSummaryReport([In][MarshalAs(UnmanagedType.Interface)] OICFPEFTSummaryReportBeg Data);

        /// <summary>
        /// Sends one detailed-report item. It can be called repeatedly between the open and close
        /// calls of that report kind.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(210)]
        public virtual extern bool EFTPrintDetailedReportItem([In][MarshalAs(UnmanagedType.Interface)] OICFPEFTDetailedReportItem Data);

        /// <summary>
        /// Sends one PeKaO report item between its open and close calls.
        /// </summary>
        [DispId(213)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool EFTPrintPeKaOReportItem([In][MarshalAs(UnmanagedType.Interface)] OICFPEFTPeKaOReportItem Data);

        /// <summary>
        /// Prints from a single data object in one call, with no separate open or close.
        /// </summary>
        [DispId(205)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool EFTPrintReceipt([In][MarshalAs(UnmanagedType.Interface)] OICFPEFTReceipt Data);

        /// <summary>
        /// Takes no arguments, so which receipt is duplicated is decided by the server.
        /// </summary>
        [DispId(218)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool EFTPrintReceiptDuplicate();

        /// <summary>
        /// Parameterless, like the other duplicate calls in this class.
        /// </summary>
        [DispId(263)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool EFTPrintReconciliationReportDuplicate();

        /// <summary>
        /// Sends one reconciliation item between its open and close calls.
        /// </summary>
        [DispId(216)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool EFTPrintReconciliationReportItem([In][MarshalAs(UnmanagedType.Interface)] OICFPEFTReconciliationReportItem Data);

        /// <summary>
        /// Sends one summary item between its open and close calls.
        /// </summary>
        [DispId(207)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool EFTPrintSummaryReportItem([In][MarshalAs(UnmanagedType.Interface)] OICFPEFTSummaryReportItem Data);

        /// <summary>
        /// LinesCount is a plain int, and the bool is the only result.
        /// </summary>
        [DispId(83)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Feed([In] int LinesCount);

        /// <summary>
        /// EndType is an untyped int, so the accepted values are not declared in this class.
        /// </summary>
        [DispId(226)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool FinalizeReceipt([In] int EndType);

        /// <summary>
        /// Takes no arguments and acts on the receipt currently open in the COM object.
        /// </summary>
        [DispId(223)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool FinalizeReceiptPaymentItems();

        /// <summary>
        /// FooterType is a raw int selector, sent together with the text.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(224)]
        public virtual extern bool FooterTextItem([In] int FooterType, [In][MarshalAs(UnmanagedType.BStr)] string Text);

        /// <summary>
        /// Flags is ref, so the caller's value is sent and the server's value copied back.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(283)]
        public virtual extern bool GetPC2NotificationFlags([In][Out] ref int Flags);

        /// <summary>
        /// The PC2 group works without handles. This call, SetPC2NotificationMode(Ex),
        /// ReadPC2NotificationInfo(Ex), GetPC2NotificationFlags and WaitForPC2Notification share
        /// port state in the COM object.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(277)]
        public virtual extern bool InitPC2Port();

        /// <summary>
        /// Takes an OICFPFeature value and reports the answer as the bool. Callers can query it
        /// before invoking a feature-specific method.
        /// </summary>
        [DispId(63)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsSupported([In] OICFPFeature Feature);

        /// <summary>
        /// Closes a loyalty detailed report. The LOY reports follow the same Beg, Item, End pattern
        /// as the EFT ones.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(251)]
        public virtual extern bool LOYCloseDetailedReport([In][MarshalAs(UnmanagedType.Interface)] OICFPLOYDetailedReportEnd Data);

        /// <summary>
        /// The options report is the only LOY report whose open and close take no data object.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(262)]
        public virtual extern bool LOYCloseOptionsReport();

        /// <summary>
        /// Closes a parameters report with its End object.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(259)]
        public virtual extern bool LOYCloseParametersReport([In][MarshalAs(UnmanagedType.Interface)] OICFPLOYParametersReportEnd Data);

        /// <summary>
        /// Closes a summary report with its End object.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(254)]
        public virtual extern bool LOYCloseSummaryReport([In][MarshalAs(UnmanagedType.Interface)] OICFPLOYSummaryReportEnd Data);

        /// <summary>
        /// Opens a detailed loyalty report from a Beg object. No handle comes back.
        /// </summary>
        [DispId(249)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool LOYOpenDetailedReport([In][MarshalAs(UnmanagedType.Interface)] OICFPLOYDetailedReportBeg Data);

        /// <summary>
        /// Parameterless opener matching LOYCloseOptionsReport.
        /// </summary>
        [DispId(260)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool LOYOpenOptionsReport();

        /// <summary>
        /// Opens a parameters report. LOYPrintParametersReportItem supplies its items.
        /// </summary>
        [DispId(257)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool LOYOpenParametersReport([In][MarshalAs(UnmanagedType.Interface)] OICFPLOYParametersReportBeg Data);

        /// <summary>
        /// Opens a summary report. LOYPrintSummaryReportItem supplies its items.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(252)]
        public virtual extern bool LOYOpenSummaryReport([In][MarshalAs(UnmanagedType.Interface)] OICFPLOYSummaryReportBeg Data);

        /// <summary>
        /// Sends one detailed-report item between the open and close calls.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(250)]
        public virtual extern bool LOYPrintDetailedReportItem([In][MarshalAs(UnmanagedType.Interface)] OICFPLOYDetailedReportItem Data);

        /// <summary>
        /// A single-call report taking one data object, with no open or close pair.
        /// </summary>
        [DispId(256)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool LOYPrintInitializationReport([In][MarshalAs(UnmanagedType.Interface)] OICFPLOYInitializationReport Data);

        /// <summary>
        /// Sends an options-report item between LOYOpenOptionsReport and LOYCloseOptionsReport.
        /// </summary>
        [DispId(261)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool LOYPrintOptionsReportItem([In][MarshalAs(UnmanagedType.Interface)] OICFPLOYOptionsReportItem Data);

        /// <summary>
        /// Sends a parameters-report item between its open and close calls.
        /// </summary>
        [DispId(258)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool LOYPrintParametersReportItem([In][MarshalAs(UnmanagedType.Interface)] OICFPLOYParametersReportItem Data);

        /// <summary>
        /// Prints a loyalty receipt in one call. The LOYOpenReceipt, LOYPrintReceiptLines and
        /// LOYCloseReceipt calls split the same OICFPLOYReceipt type over several calls.
        /// </summary>
        [DispId(247)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool LOYPrintReceipt([In][MarshalAs(UnmanagedType.Interface)] OICFPLOYReceipt Data);

        /// <summary>
        /// Parameterless duplicate call, like EFTPrintReceiptDuplicate.
        /// </summary>
        [DispId(255)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool LOYPrintReceiptDuplicate();

        /// <summary>
        /// Sends one summary item between its open and close calls.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(253)]
        public virtual extern bool LOYPrintSummaryReportItem([In][MarshalAs(UnmanagedType.Interface)] OICFPLOYSummaryReportItem Data);

        /// <summary>
        /// PrintFlags and CopyCount are plain ints, with no defaults here.
        /// </summary>
        [DispId(81)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool MedicineOrder([In][MarshalAs(UnmanagedType.Interface)] OICFPOrder Order, [In][MarshalAs(UnmanagedType.Interface)] OICFPStaff Staff, [In] int PrintFlags, [In] int CopyCount);

        /// <summary>
        /// Action and PrintFlags are untyped ints, and Cut is a bool sent as-is.
        /// </summary>
        [DispId(80)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool MedicineValuation([In] int Action, [In][MarshalAs(UnmanagedType.Interface)] OICFPMedicine Drug, [In][MarshalAs(UnmanagedType.Interface)] OICFPValuation Valuation, [In][MarshalAs(UnmanagedType.Interface)] OICFPStaff Staff, [In] int PrintFlags, [In] bool Cut);

        /// <summary>
        /// ItemID selects the item layout, and Arguments is a variant list carrying its values.
        /// PrintoutID must match the one used to open the printout.
        /// </summary>
        [DispId(220)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool NonFiscalPrintoutItem([In] int PrintoutID, [In] int ItemID, [In][MarshalAs(UnmanagedType.Interface)] OICFPVariantList Arguments);

        /// <summary>
        /// Returns bool, unlike Close. Callers can check whether the connection came up before
        /// sending other commands.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern bool Open();

        /// <summary>
        /// DrawerID defaults to 0, so OpenDrawer() targets drawer 0. CheckDrawer and the counter
        /// calls require an explicit DrawerID.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(39)]
        public virtual extern bool OpenDrawer(int DrawerID = 0);

        /// <summary>
        /// Starts a non-fiscal printout identified by PrintoutID. OpenNonFiscalPrintoutEx is the
        /// same call with a UseLeftMargin flag.
        /// </summary>
        [DispId(219)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool OpenNonFiscalPrintout([In] int PrintoutID, [In] int HeaderID);

        /// <summary>
        /// Takes no arguments. OpenReceiptEx exposes the receipt type, mode and item count.
        /// </summary>
        [DispId(32)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool OpenReceipt();

        /// <summary>
        /// With all defaults, OpenReceiptEx() opens an ofprtSale receipt in ofprmOnline mode with
        /// ItemsCount 0.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(61)]
        public virtual extern bool OpenReceiptEx(OICFPReceiptType RcpType = OICFPReceiptType.ofprtSale, OICFPReceiptMode RcpMode = OICFPReceiptMode.ofprmOnline, int ItemsCount = 0);

        /// <summary>
        /// Returns a BSTR built from Data, with AddCRC and AddFrame as switches. Its result has the
        /// string type that Send accepts.
        /// </summary>
        [DispId(232)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Packet([In][MarshalAs(UnmanagedType.BStr)] string Data, [In] bool AddCRC, [In] bool AddFrame);

        /// <summary>
        /// All five amounts are doubles, not CURRENCY, so they are not held to four decimal places
        /// by marshalling.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(241)]
        public virtual extern bool PaymentCashEUR([In] double EURExchangeRate, [In] double EURReceiptTotal, [In] double EURCash, [In] double EURRest, [In] double Rest);

        /// <summary>
        /// AmountType is a raw int, and Value crosses as CURRENCY.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(92)]
        public virtual extern bool PaymentItem([In] int AmountType, [In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.Currency)] decimal Value);

        /// <summary>
        /// Takes an amount object from CreateAmount instead of separate type, name and value
        /// arguments.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(99)]
        public virtual extern bool PaymentItemEx([In][MarshalAs(UnmanagedType.Interface)] OICFPAmount Amount);

        /// <summary>
        /// ReportType defaults to ofprtFull. PrintPeriodicalReport takes the same arguments under
        /// another DispId, with no default and with PreserveSig.
        /// </summary>
        [DispId(42)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool PeriodicalReport([In] DateTime FromDate, [In] DateTime ToDate, OICFPReportType ReportType = OICFPReportType.ofprtFull);

        /// <summary>
        /// Ranges by number instead of date, again defaulting to a full report.
        /// PrintPeriodicalReportByNo is its counterpart without a default.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(68)]
        public virtual extern bool PeriodicalReportByNo([In] int FromNo, [In] int ToNo, OICFPReportType ReportType = OICFPReportType.ofprtFull);

        /// <summary>
        /// Takes an OICFPCashReport object, a type no factory in this class produces.
        /// </summary>
        [DispId(87)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool PharmacyCashReport([In][MarshalAs(UnmanagedType.Interface)] OICFPCashReport CashReport);

        /// <summary>
        /// Accepts the same OICFPReceiptSummary type as CloseReceiptEx2, normally from
        /// CreateReceiptSummary.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(90)]
        public virtual extern bool PharmacyCloseReceipt([In][MarshalAs(UnmanagedType.Interface)] OICFPReceiptSummary ReceiptSummary);

        /// <summary>
        /// Parameterless opener for the pharmacy receipt sequence. PharmacyReceiptItem and
        /// PharmacyCloseReceipt follow it without a handle.
        /// </summary>
        [DispId(89)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool PharmacyOpenReceipt();

        /// <summary>
        /// Price, Value and Charge cross as CURRENCY, and Qtty as a double. Prescription is an
        /// additional string beyond ReceiptItem's arguments.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(79)]
        public virtual extern bool PharmacyReceiptItem([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.BStr)] string TaxRate, [In][MarshalAs(UnmanagedType.Currency)] decimal Price, [In] double Qtty, [In][MarshalAs(UnmanagedType.BStr)] string QttyUnit, [In][MarshalAs(UnmanagedType.Currency)] decimal Value, [In][MarshalAs(UnmanagedType.Currency)] decimal Charge, [In][MarshalAs(UnmanagedType.BStr)] string Prescription);

        /// <summary>
        /// Action and PrintFlags are untyped ints, and the three objects are passed as interfaces.
        /// </summary>
        [DispId(86)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool PrescriptionValuation([In] int Action, [In][MarshalAs(UnmanagedType.Interface)] OICFPPrescription Prescription, [In][MarshalAs(UnmanagedType.Interface)] OICFPValuation Valuation, [In][MarshalAs(UnmanagedType.Interface)] OICFPStaff Staff, [In] int PrintFlags);

        /// <summary>
        /// PresentTime crosses as an OLE DATE. ReadClock reads the device time back through a ref
        /// DateTime.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern bool ProgramClock([In] DateTime PresentTime);

        /// <summary>
        /// The rate crosses as CURRENCY, so it is held to four decimal places. ReadExchangeRate
        /// reads it back by the same CurrencyName.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(95)]
        public virtual extern bool ProgramExchangeRate([In][MarshalAs(UnmanagedType.BStr)] string CurrencyName, [In][MarshalAs(UnmanagedType.Currency)] decimal ExchangeRate);

        /// <summary>
        /// HeaderIndex and HeaderOptions default to 0, so ProgramHeader(s) writes s at index 0 with
        /// options 0.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern bool ProgramHeader([In][MarshalAs(UnmanagedType.BStr)] string HeaderValue, int HeaderIndex = 0, int HeaderOptions = 0);

        /// <summary>
        /// Index and options default to 0 and IDNoText to an empty BSTR.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern bool ProgramIDNo([In][MarshalAs(UnmanagedType.BStr)] string IDNoValue, int IDNoIndex = 0, int IDNoOptions = 0, [MarshalAs(UnmanagedType.BStr)] string IDNoText = "");

        /// <summary>
        /// Only the first rate is required. ProgramTaxRates(23.0, 8.0) sends 23.0 and 8.0 for A and
        /// B and -1.0 for each of C through J.
        /// </summary>
        [DispId(47)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ProgramTaxRates([In] double TAXARate, double TAXBRate = -1.0, double TAXCRate = -1.0, double TAXDRate = -1.0, double TAXERate = -1.0, double TAXFRate = -1.0, double TAXGRate = -1.0, double TAXHRate = -1.0, double TAXIRate = -1.0, double TAXJRate = -1.0);

        /// <summary>
        /// Names and infos use the same OICFPTaxRateNames interface type, so one object type serves
        /// both arguments.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern bool ProgramTaxRatesEx([In][MarshalAs(UnmanagedType.Interface)] OICFPTaxRates Rates, [In][MarshalAs(UnmanagedType.Interface)] OICFPTaxRateNames RateNames, [In][MarshalAs(UnmanagedType.Interface)] OICFPTaxRateNames RateInfos);

        /// <summary>
        /// Takes no arguments, so whatever it programs must already be held by the COM object when
        /// it is called.
        /// </summary>
        [DispId(50)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ProgramTaxRatesExIR();

        /// <summary>
        /// Packet is ref and comes back holding what the server wrote. Length and Terminator are
        /// inputs.
        /// </summary>
        [DispId(231)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Read([In][Out][MarshalAs(UnmanagedType.BStr)] ref string Packet, [In] int Length, [In][MarshalAs(UnmanagedType.BStr)] string Terminator);

        /// <summary>
        /// Clock is ref, so the device time is written into the caller's DateTime variable.
        /// </summary>
        [DispId(17)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ReadClock([In][Out] ref DateTime Clock);

        /// <summary>
        /// Three ref bools come back together. ReadDLEStatusV returns them as VARIANTs, and
        /// ReadDLEStatusS returns a single BSTR.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(201)]
        public virtual extern bool ReadDLEStatus([In][Out] ref bool OnLine, [In][Out] ref bool PaperOut, [In][Out] ref bool Error);

        /// <summary>
        /// The status object is passed [In]. Whatever the read produces can only come back inside
        /// that object, since the bool is the only return.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(101)]
        public virtual extern bool ReadEFTAuthorizationStatus([In][MarshalAs(UnmanagedType.Interface)] OICFPEFTAuthorizationStatus Status);

        /// <summary>
        /// ExchangeRate is ref CURRENCY. The server's rate for CurrencyName is written back as a
        /// decimal with at most four decimal places.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(98)]
        public virtual extern bool ReadExchangeRate([In][MarshalAs(UnmanagedType.BStr)] string CurrencyName, [In][Out][MarshalAs(UnmanagedType.Currency)] ref decimal ExchangeRate);

        /// <summary>
        /// Takes no position argument, so which record is read is held by the COM object.
        /// SetFirstFiscalMemoryRecordByDate and SetFirstFiscalMemoryRecordByNo are the calls here
        /// that take a date or number without a record object.
        /// </summary>
        [DispId(93)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ReadFiscalMemoryRecord([In][MarshalAs(UnmanagedType.Interface)] OICFPFiscalMemoryRecord FMRecord);

        /// <summary>
        /// Like the other ReadLastReceipt* calls, it receives a caller-made OICFPReceipt from
        /// CreateReceipt, and results land in that object.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(264)]
        public virtual extern bool ReadLastReceipt([In][MarshalAs(UnmanagedType.Interface)] OICFPReceipt Receipt);

        /// <summary>
        /// Index picks the entry. Empty is ref, so its value after the call comes from the server,
        /// separately from the bool result.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(271)]
        public virtual extern bool ReadLastReceiptDeposit([In] int Index, [In][MarshalAs(UnmanagedType.Interface)] OICFPDeposit Item, [In][Out] ref bool Empty);

        /// <summary>
        /// Fills deposit data into the given receipt object. ReadLastReceiptDeposit reads one entry
        /// at a time by index.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(268)]
        public virtual extern bool ReadLastReceiptDeposits([In][MarshalAs(UnmanagedType.Interface)] OICFPReceipt Receipt);

        /// <summary>
        /// Same index and Empty pattern as ReadLastReceiptDeposit, using an OICFPReceiptItem
        /// target.
        /// </summary>
        [DispId(270)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ReadLastReceiptItem([In] int Index, [In][MarshalAs(UnmanagedType.Interface)] OICFPReceiptItem Item, [In][Out] ref bool Empty);

        /// <summary>
        /// Reads every item into the receipt object in one call instead of by index.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(267)]
        public virtual extern bool ReadLastReceiptItems([In][MarshalAs(UnmanagedType.Interface)] OICFPReceipt Receipt);

        /// <summary>
        /// Index-based counterpart of ReadLastReceiptPaymentForms, reading into an OICFPAmount.
        /// </summary>
        [DispId(272)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ReadLastReceiptPaymentForm([In] int Index, [In][MarshalAs(UnmanagedType.Interface)] OICFPAmount Item, [In][Out] ref bool Empty);

        /// <summary>
        /// Reads all payment forms into the receipt object in one call.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(269)]
        public virtual extern bool ReadLastReceiptPaymentForms([In][MarshalAs(UnmanagedType.Interface)] OICFPReceipt Receipt);

        /// <summary>
        /// All five results are out BSTRs. The caller need not initialise them, and each is
        /// assigned from the server after the call.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(278)]
        public virtual extern bool EFTReadLastReceiptData([MarshalAs(UnmanagedType.BStr)] out string PaymentAmount, [MarshalAs(UnmanagedType.BStr)] out string DiscountAmount, [MarshalAs(UnmanagedType.BStr)] out string POSName, [MarshalAs(UnmanagedType.BStr)] out string CashierName, [MarshalAs(UnmanagedType.BStr)] out string ReceiptNumber);

        /// <summary>
        /// Reads the summary part into the OICFPReceipt passed in.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(266)]
        public virtual extern bool ReadLastReceiptSummary([In][MarshalAs(UnmanagedType.Interface)] OICFPReceipt Receipt);

        /// <summary>
        /// Takes an OICFPAmount from CreateAmount, which receives the amount of the receipt
        /// currently open.
        /// </summary>
        [DispId(100)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ReadOpenReceiptAmount([In][MarshalAs(UnmanagedType.Interface)] OICFPAmount Amount);

        /// <summary>
        /// Mode and LockMode are ref. ReadPC2NotificationInfoEx adds ModeEx between them.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(274)]
        public virtual extern bool ReadPC2NotificationInfo([In][Out] ref int Mode, [In][Out] ref int LockMode);

        /// <summary>
        /// InfoType chooses which information is read into the PrnInfo object. HUReadPrinterInfo
        /// has the same signature under another DispId, with PreserveSig.
        /// </summary>
        [DispId(237)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ReadPrinterInfo([In][MarshalAs(UnmanagedType.Interface)] PELSATRAPrnInfo Info, [In] OICFPInfoType InfoType);

        /// <summary>
        /// Both strings are ref here. ReadVersionEx returns them as out parameters and adds a
        /// version type selector.
        /// </summary>
        [DispId(96)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ReadVersion([In][Out][MarshalAs(UnmanagedType.BStr)] ref string Device, [In][Out][MarshalAs(UnmanagedType.BStr)] ref string Version);

        /// <summary>
        /// The basic item call has no discount arguments. Price and ItemValue cross as CURRENCY and
        /// Qtty as a double.
        /// </summary>
        [DispId(46)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ReceiptItem([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.BStr)] string TaxRate, [In][MarshalAs(UnmanagedType.Currency)] decimal Price, [In] double Qtty, [In][MarshalAs(UnmanagedType.BStr)] string QttyUnit, [In][MarshalAs(UnmanagedType.Currency)] decimal ItemValue);

        /// <summary>
        /// Adds a discount that defaults to 0.0000m of type percentage, so without those arguments
        /// it behaves like an undiscounted item.
        /// </summary>
        [DispId(33)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ReceiptItemEx([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.BStr)] string TaxRate, [In][MarshalAs(UnmanagedType.Currency)] decimal Price, [In] double Qtty, [In][MarshalAs(UnmanagedType.BStr)] string QttyUnit, [In][MarshalAs(UnmanagedType.Currency)] decimal Value, [MarshalAs(UnmanagedType.Currency)] decimal Discount = 0.0000m, OICFPDiscountType DiscountType = OICFPDiscountType.ofpdtPercentage);

        /// <summary>
        /// Every discount argument is required, plus a name index and a name.
        /// </summary>
        [DispId(236)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ReceiptItemEx2([In][MarshalAs(UnmanagedType.BStr)] string Name, [In][MarshalAs(UnmanagedType.BStr)] string TaxRate, [In][MarshalAs(UnmanagedType.Currency)] decimal Price, [In] double Qtty, [In][MarshalAs(UnmanagedType.BStr)] string QttyUnit, [In][MarshalAs(UnmanagedType.Currency)] decimal Value, [In][MarshalAs(UnmanagedType.Currency)] decimal Discount, [In] OICFPDiscountType DiscountType, [In] int DiscountNameIndex, [In][MarshalAs(UnmanagedType.BStr)] string DiscountName);

        /// <summary>
        /// Parameterless, with the bool as its only result.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern bool Refresh();

        /// <summary>
        /// Parameterless, like Refresh, but under its own dispatch identifier.
        /// </summary>
        [DispId(19)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool RefreshPrinterInfo();

        /// <summary>
        /// Returns void, so a reset gives no success flag.
        /// </summary>
        [DispId(67)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ResetPort();

        /// <summary>
        /// Reverts the login info that ChangeLoginInfo replaced. No arguments are needed because
        /// both live in the COM object.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(85)]
        public virtual extern bool RestoreLoginInfo();

        /// <summary>
        /// Takes a BSTR, such as one built by Packet. Read collects the reply through its ref
        /// Packet.
        /// </summary>
        [DispId(230)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool Send([In][MarshalAs(UnmanagedType.BStr)] string Packet);

        /// <summary>
        /// Code is sent as a BSTR, and only the bool comes back.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(229)]
        public virtual extern bool SetAuthorizationCode([In][MarshalAs(UnmanagedType.BStr)] string Code);

        /// <summary>
        /// Method is a raw int, so the accepted values are not declared in this class.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(227)]
        public virtual extern bool SetDiscountCalculationMethod([In] int Method);

        /// <summary>
        /// Takes a DateTime but no record object, so the position it sets is kept by the COM object
        /// for later fiscal memory reads.
        /// </summary>
        [DispId(91)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SetFirstFiscalMemoryRecordByDate([In] DateTime DateTime);

        /// <summary>
        /// Same as the by-date call but positions by record number.
        /// </summary>
        [DispId(94)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SetFirstFiscalMemoryRecordByNo([In] int Number);

        /// <summary>
        /// Action, Mode and LockMode are raw ints. SetPC2NotificationModeEx adds ModeEx.
        /// </summary>
        [DispId(273)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SetPC2NotificationMode([In] int Action, [In] int Mode, [In] int LockMode);

        /// <summary>
        /// DaysToService is an int, and PhoneNumber is sent as a BSTR.
        /// </summary>
        [DispId(228)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SetPeriodicalServiceDate([In] int DaysToService, [In][MarshalAs(UnmanagedType.BStr)] string PhoneNumber);

        /// <summary>
        /// DiscountValue is a double, not CURRENCY, as in the subtotal and tax-rate discount
        /// setters.
        /// </summary>
        [DispId(233)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SetReceiptDiscount([In] int DiscountType, [In] double DiscountValue, [In][MarshalAs(UnmanagedType.BStr)] string DiscountName);

        /// <summary>
        /// Subtotal and DiscountValue are doubles, and DiscountType and DiscountNameType are raw
        /// ints.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(235)]
        public virtual extern bool SetSubtotalDiscount([In] double Subtotal, [In] int DiscountType, [In] double DiscountValue, [In] int DiscountNameType, [In][MarshalAs(UnmanagedType.BStr)] string DiscountName);

        /// <summary>
        /// The rate is selected by name, and TaxRateSale and DiscountValue are passed as doubles.
        /// </summary>
        [DispId(234)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SetTaxRateDiscount([In][MarshalAs(UnmanagedType.BStr)] string TaxRateName, [In] double TaxRateSale, [In] int DiscountType, [In] double DiscountValue, [In] int DiscountNameType, [In][MarshalAs(UnmanagedType.BStr)] string DiscountName);

        /// <summary>
        /// Parameterless, unlike ProgramClock, which takes an explicit time.
        /// </summary>
        [DispId(15)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SyncClocks();

        /// <summary>
        /// CheckInterval and WaitTimeout are ints with no declared unit. PowerOff is ref and
        /// reflects the server's value after the call returns.
        /// </summary>
        [DispId(275)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool WaitForPC2Notification([In] int CheckInterval, [In] int WaitTimeout, [In][Out] ref bool PowerOff);

        /// <summary>
        /// State is an out parameter, so the caller's variable receives the server's value and need
        /// not be initialised.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(276)]
        public virtual extern bool AUXPortGetLineState([In] int Port, [In] int Line, out int State);

        /// <summary>
        /// Sets a line's state directly from an int, the mirror of AUXPortGetLineState.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(284)]
        public virtual extern bool AUXPortSetLineState([In] int Port, [In] int Line, [In] int State);

        /// <summary>
        /// Reads into an OICFPOptions object from CreateOptions. WriteOptions sends the same type
        /// back, so one object can be read, changed and written.
        /// </summary>
        [DispId(285)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ReadOptions([In][MarshalAs(UnmanagedType.Interface)] OICFPOptions Options);

        /// <summary>
        /// Sends the options object to the server.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(286)]
        public virtual extern bool WriteOptions([In][MarshalAs(UnmanagedType.Interface)] OICFPOptions Options);

        /// <summary>
        /// The port configuration is passed as a single BSTR.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(287)]
        public virtual extern bool AUXPortSetup([In] int Port, [In][MarshalAs(UnmanagedType.BStr)] string ConfigString);

        /// <summary>
        /// Takes an item object from CreateReceiptItem, the same type ReadLastReceiptItem reads
        /// into.
        /// </summary>
        [DispId(290)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool PrintReceiptItem([In][MarshalAs(UnmanagedType.Interface)] OICFPReceiptItem Item);

        /// <summary>
        /// Produces the OICFPReceiptItem used by PrintReceiptItem and ReadLastReceiptItem.
        /// </summary>
        [DispId(291)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OICFPReceiptItem CreateReceiptItem();

        /// <summary>
        /// Produces the OICFPOptions used by ReadOptions and WriteOptions.
        /// </summary>
        [DispId(292)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OICFPOptions CreateOptions();

        /// <summary>
        /// One data object per call, with no open or close pair.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(293)]
        public virtual extern bool LOYPrintCustomerRegistration([In][MarshalAs(UnmanagedType.Interface)] OICFPLOYCustomerRegistration Data);

        /// <summary>
        /// Same single-call shape as LOYPrintCustomerRegistration.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(294)]
        public virtual extern bool LOYPrintCustomerPassword([In][MarshalAs(UnmanagedType.Interface)] OICFPLOYCustomerPassword Data);

        /// <summary>
        /// Open, lines, close and errors all take the same OICFPLOYReceipt type, so one object can
        /// be created once and passed through the whole sequence.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(295)]
        public virtual extern bool LOYOpenReceipt([In][MarshalAs(UnmanagedType.Interface)] OICFPLOYReceipt Data);

        /// <summary>
        /// Continues the loyalty receipt begun by LOYOpenReceipt.
        /// </summary>
        [DispId(296)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool LOYPrintReceiptLines([In][MarshalAs(UnmanagedType.Interface)] OICFPLOYReceipt Data);

        /// <summary>
        /// Ends the loyalty receipt sequence.
        /// </summary>
        [DispId(297)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool LOYCloseReceipt([In][MarshalAs(UnmanagedType.Interface)] OICFPLOYReceipt Data);

        /// <summary>
        /// Same object type as the rest of the loyalty receipt sequence.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(298)]
        public virtual extern bool LOYPrintReceiptErrors([In][MarshalAs(UnmanagedType.Interface)] OICFPLOYReceipt Data);

        /// <summary>
        /// Each flag is a ref object marshalled as a VARIANT. Pass object variables, and read back
        /// whatever automation type the server stores in them.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(300)]
        public virtual extern bool ReadDLEStatusV([In][Out][MarshalAs(UnmanagedType.Struct)] ref object OnLine, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object PaperOut, [In][Out][MarshalAs(UnmanagedType.Struct)] ref object Error);

        /// <summary>
        /// Mirrors the LOY receipt sequence. Open, lines, close and errors all take one
        /// OICFPPRPReceipt type.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(301)]
        public virtual extern bool PRPOpenReceipt([In][MarshalAs(UnmanagedType.Interface)] OICFPPRPReceipt Data);

        /// <summary>
        /// Continues the PRP receipt begun by PRPOpenReceipt.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(302)]
        public virtual extern bool PRPPrintReceiptLines([In][MarshalAs(UnmanagedType.Interface)] OICFPPRPReceipt Data);

        /// <summary>
        /// Ends the PRP receipt sequence.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(303)]
        public virtual extern bool PRPCloseReceipt([In][MarshalAs(UnmanagedType.Interface)] OICFPPRPReceipt Data);

        /// <summary>
        /// Same object type as the rest of the PRP receipt sequence.
        /// </summary>
        [DispId(304)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool PRPPrintReceiptErrors([In][MarshalAs(UnmanagedType.Interface)] OICFPPRPReceipt Data);

        /// <summary>
        /// A single-call alternative that prints from the same object type.
        /// </summary>
        [DispId(305)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool PRPPrintReceipt([In][MarshalAs(UnmanagedType.Interface)] OICFPPRPReceipt Data);

        /// <summary>
        /// Parameterless, like the EFT and LOY duplicate calls.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(306)]
        public virtual extern bool PRPPrintReceiptDuplicate();

        /// <summary>
        /// The PRP report follows the Beg, Item, End pattern. Items go through PRPPrintReportItem
        /// and the report ends with PRPCloseReport.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(307)]
        public virtual extern bool PRPOpenReport([In][MarshalAs(UnmanagedType.Interface)] OICFPPRPReportBeg Data);

        /// <summary>
        /// Ends the PRP report with its End object.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(309)]
        public virtual extern bool PRPCloseReport([In][MarshalAs(UnmanagedType.Interface)] OICFPPRPReportEnd Data);

        /// <summary>
        /// Sends one PRP report item between the open and close calls.
        /// </summary>
        [DispId(312)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool PRPPrintReportItem([In][MarshalAs(UnmanagedType.Interface)] OICFPPRPReportItem Data);

        /// <summary>
        /// Range, folder and bounds are given only here. SDReadNext takes just the buffer, so the
        /// position in the read sequence is state kept by the COM object after SDReadFirst.
        /// </summary>
        [DispId(308)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SDReadFirst([In][Out][MarshalAs(UnmanagedType.BStr)] ref string Buffer, [In] int RangeType, [In][MarshalAs(UnmanagedType.BStr)] string SDFolder, [In][MarshalAs(UnmanagedType.BStr)] string RangeBeg, [In][MarshalAs(UnmanagedType.BStr)] string RangeEnd);

        /// <summary>
        /// Buffer is ref and carries the next chunk back. Call it only after SDReadFirst has set
        /// the range.
        /// </summary>
        [DispId(310)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SDReadNext([In][Out][MarshalAs(UnmanagedType.BStr)] ref string Buffer);

        /// <summary>
        /// Takes no arguments and returns a BSTR, so it reports state left by the SD read calls.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(311)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SDFileName();

        /// <summary>
        /// Parameterless, reporting state of the current SD read sequence.
        /// </summary>
        [DispId(313)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SDEndOfFile();

        /// <summary>
        /// Parameterless, reporting state of the current SD read sequence.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(314)]
        public virtual extern bool SDEndOfData();

        /// <summary>
        /// FileData is a variant list from CreateVariantList, which receives the file contents.
        /// </summary>
        [DispId(315)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SDReadFile([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In][MarshalAs(UnmanagedType.Interface)] OICFPVariantList FileData);

        /// <summary>
        /// Reads into an OICFPSDIDFile made by CreateSDIDFile.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(316)]
        public virtual extern bool SDReadIDFile([In][MarshalAs(UnmanagedType.Interface)] OICFPSDIDFile SDIDFile);

        /// <summary>
        /// Produces the OICFPSDIDFile that SDReadIDFile takes.
        /// </summary>
        [DispId(317)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OICFPSDIDFile CreateSDIDFile();

        /// <summary>
        /// Returns an int directly instead of a bool, taken from the current SD read sequence.
        /// </summary>
        [DispId(318)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int SDPacketIndex();

        /// <summary>
        /// The invoice runs through InvoiceOpen, InvoicePrintItem, InvoiceClose or InvoiceCloseEx,
        /// and InvoiceFinalize, with InvoiceCancel as an exit. None carries a handle; each takes
        /// objects from the matching Create* factories.
        /// </summary>
        [DispId(320)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool InvoiceOpen([In][MarshalAs(UnmanagedType.Interface)] OICFPInvoiceOpenParameters Parameters);

        /// <summary>
        /// Sends one item built from CreateInvoiceItem.
        /// </summary>
        [DispId(321)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool InvoicePrintItem([In][MarshalAs(UnmanagedType.Interface)] OICFPInvoiceItem Item);

        /// <summary>
        /// Closes with parameters from CreateInvoiceCloseParameters. InvoiceCloseEx takes a summary
        /// object instead.
        /// </summary>
        [DispId(322)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool InvoiceClose([In][MarshalAs(UnmanagedType.Interface)] OICFPInvoiceCloseParameters Parameters);

        /// <summary>
        /// Parameterless exit from an open invoice.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(323)]
        public virtual extern bool InvoiceCancel();

        /// <summary>
        /// Produces the OICFPInvoiceOpenParameters that InvoiceOpen takes.
        /// </summary>
        [DispId(324)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OICFPInvoiceOpenParameters CreateInvoiceOpenParameters();

        /// <summary>
        /// Produces the OICFPInvoiceItem that InvoicePrintItem takes.
        /// </summary>
        [DispId(325)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OICFPInvoiceItem CreateInvoiceItem();

        /// <summary>
        /// Produces the OICFPInvoiceCloseParameters that InvoiceClose takes.
        /// </summary>
        [DispId(326)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OICFPInvoiceCloseParameters CreateInvoiceCloseParameters();

        /// <summary>
        /// Same as NonFiscalPrintoutItem with an extra Flags int before the arguments.
        /// </summary>
        [DispId(327)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool NonFiscalPrintoutItemEx([In] int PrintoutID, [In] int ItemID, [In] int Flags, [In][MarshalAs(UnmanagedType.Interface)] OICFPVariantList Arguments);

        /// <summary>
        /// RangeBeg is a VARIANT-marshalled object. FMReadNext then takes only the record, relying
        /// on the range set here.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(328)]
        public virtual extern bool FMReadFirst([In][MarshalAs(UnmanagedType.Interface)] OICFPFiscalMemoryRecord FMRecord, [In] int RangeType, [In][MarshalAs(UnmanagedType.Struct)] object RangeBeg);

        /// <summary>
        /// Takes only the record object, so the read position comes from state set by FMReadFirst.
        /// </summary>
        [DispId(329)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool FMReadNext([In][MarshalAs(UnmanagedType.Interface)] OICFPFiscalMemoryRecord FMRecord);

        /// <summary>
        /// Parameterless, reporting state of the fiscal memory read sequence.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(330)]
        public virtual extern bool FMEndOfData();

        /// <summary>
        /// Both results are out parameters. ReadDocumentInfoEx adds an InvoiceNumber.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(331)]
        public virtual extern bool ReadDocumentInfo(out int Number, out bool ZeroTotals);

        /// <summary>
        /// TransactionState comes back as out, while amounts land in the passed OICFPAmounts
        /// object. AmountsToRead is a raw int selector.
        /// </summary>
        [DispId(332)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ReadTransactionInfo([In] int AmountsToRead, out int TransactionState, [In][MarshalAs(UnmanagedType.Interface)] OICFPAmounts Amounts);

        /// <summary>
        /// Amount is an out double, not CURRENCY.
        /// </summary>
        [DispId(333)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ReadInvoiceItemInfo([In] int InfoType, [In] int ItemNumber, out double Amount);

        /// <summary>
        /// TotalsToRead is a raw int, and the bool is the only result.
        /// </summary>
        [DispId(334)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SelectTotalsToRead([In] int TotalsToRead);

        /// <summary>
        /// The PLU calls work on OICFPPLU objects from CreatePLU.
        /// </summary>
        [DispId(335)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool PLUInsert([In][MarshalAs(UnmanagedType.Interface)] OICFPPLU PLU);

        /// <summary>
        /// The range is given by two indices.
        /// </summary>
        [DispId(336)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool PLUDelete([In] int PLUIndex1, [In] int PLUIndex2);

        /// <summary>
        /// Sets the range by two indices. PLUReadNext takes only the object, relying on that range.
        /// </summary>
        [DispId(337)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool PLUReadFirst([In] int PLUIndex1, [In] int PLUIndex2, [In][MarshalAs(UnmanagedType.Interface)] OICFPPLU PLU);

        /// <summary>
        /// Takes only the PLU object, so the position comes from state set by PLUReadFirst.
        /// </summary>
        [DispId(338)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool PLUReadNext([In][MarshalAs(UnmanagedType.Interface)] OICFPPLU PLU);

        /// <summary>
        /// Prints a PLU range given by two indices.
        /// </summary>
        [DispId(339)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool PLUPrint([In] int PLUIndex1, [In] int PLUIndex2);

        /// <summary>
        /// The SQ printout has no printout ID. Lines, close and cancel act on the one printout this
        /// call opened.
        /// </summary>
        [DispId(340)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool SQOpenNFPrintout([In][MarshalAs(UnmanagedType.BStr)] string Title, [In] int Flags);

        /// <summary>
        /// Adds a line to the SQ printout opened by SQOpenNFPrintout.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(341)]
        public virtual extern bool SQPrintNFPrintoutLine([In][MarshalAs(UnmanagedType.BStr)] string Text, [In] int Flags);

        /// <summary>
        /// Closes the SQ printout with no arguments.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(342)]
        public virtual extern bool SQCloseNFPrintout();

        /// <summary>
        /// Parameterless report call.
        /// </summary>
        [DispId(343)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool PrintDailyReportX();

        /// <summary>
        /// All three results are out ints assigned by the server.
        /// </summary>
        [DispId(344)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ReadPLUDBInfo(out int TotalPLUCount, out int CurrentPLUCount, out int Precision);

        /// <summary>
        /// LanguageID is a raw int.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(345)]
        public virtual extern bool ChangeLanguage([In] int LanguageID);

        /// <summary>
        /// Parameterless, acting on the last receipt known to the server.
        /// </summary>
        [DispId(346)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool PrintLastReceiptCopy();

        /// <summary>
        /// Produces the OICFPPLU used by the PLU insert and read calls.
        /// </summary>
        [DispId(347)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OICFPPLU CreatePLU();

        /// <summary>
        /// Parameterless, reporting state of the PLU read sequence.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(348)]
        public virtual extern bool PLUEndOfData();

        /// <summary>
        /// Cancels the SQ printout with no arguments.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(349)]
        public virtual extern bool SQCancelNFPrintout();

        /// <summary>
        /// Extends ReadDocumentInfo with an out InvoiceNumber.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(350)]
        public virtual extern bool ReadDocumentInfoEx(out int Number, out bool ZeroTotals, out int InvoiceNumber);

        /// <summary>
        /// InvoicesCount is an out int.
        /// </summary>
        [DispId(351)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ReadInvoicesCount(out int InvoicesCount);

        /// <summary>
        /// Returns the DLE status as a single BSTR instead of through ref arguments.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(352)]
        public virtual extern string ReadDLEStatusS();

        /// <summary>
        /// Returns the answer directly as the bool.
        /// </summary>
        [DispId(353)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CanPrintInvoices();

        /// <summary>
        /// Both type and height are raw ints.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(354)]
        public virtual extern bool SetBarCodeHeight([In] int BarCodeType, [In] int BarCodeHeight);

        /// <summary>
        /// Functionality is an out int.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(355)]
        public virtual extern bool GetInvoicesFunctionality(out int Functionality);

        /// <summary>
        /// Returns the same OICFPReceiptSummary interface as CreateReceiptSummary, for use with
        /// InvoiceCloseEx.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(356)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OICFPReceiptSummary CreateInvoiceSummary();

        /// <summary>
        /// Summary-based alternative to InvoiceClose.
        /// </summary>
        [DispId(357)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool InvoiceCloseEx([In][MarshalAs(UnmanagedType.Interface)] OICFPReceiptSummary InvoiceSummary);

        /// <summary>
        /// EndType is a raw int, as in FinalizeReceipt.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(358)]
        public virtual extern bool InvoiceFinalize([In] int EndType);

        /// <summary>
        /// Bitmaps are addressed by type and ID. The file is named by a path string sent as a BSTR.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(359)]
        public virtual extern bool WriteBitmap([In] int BitmapType, [In] int BitmapId, [In] int BitmapAttrs, [In][MarshalAs(UnmanagedType.BStr)] string BitmapFileName);

        /// <summary>
        /// Reads by type and ID into the named file.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(360)]
        public virtual extern bool ReadBitmap([In] int BitmapType, [In] int BitmapId, [In][MarshalAs(UnmanagedType.BStr)] string BitmapFileName);

        /// <summary>
        /// Deletes by type and ID.
        /// </summary>
        [DispId(361)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool DeleteBitmap([In] int BitmapType, [In] int BitmapId);

        /// <summary>
        /// CRC is an out BSTR assigned by the server.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(362)]
        public virtual extern bool ReadBitmapCRC([In] int BitmapType, [In] int BitmapId, [MarshalAs(UnmanagedType.BStr)] out string CRC);

        /// <summary>
        /// Millimetres is an out int.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(363)]
        public virtual extern bool ReadPrintedPaperLength(out int Millimetres);

        /// <summary>
        /// Parameterless reset of the counter that ReadPrintedPaperLength reads.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(364)]
        public virtual extern bool ResetPrintedPaperLength();

        /// <summary>
        /// Same argument type as CashierShiftReportEx, dispatched under its own identifier.
        /// </summary>
        [DispId(366)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool CashierShiftReportEx2([In][MarshalAs(UnmanagedType.Interface)] OICFPCashierReport CashierReport);

        /// <summary>
        /// With PreserveSig the runtime uses the signature exactly as declared, instead of treating
        /// the native return as an HRESULT that throws on failure. Methods carrying this flag
        /// therefore differ in call convention from those without it.
        /// </summary>
        [DispId(367)]
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool WriteAnimationFile([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In][MarshalAs(UnmanagedType.BStr)] string FileId);

        /// <summary>
        /// CRC is an out BSTR, and the animation is named by FileId.
        /// </summary>
        [DispId(368)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool ReadAnimationFileCRC([In][MarshalAs(UnmanagedType.BStr)] string FileId, [MarshalAs(UnmanagedType.BStr)] out string CRC);

        /// <summary>
        /// Deletes one animation by FileId. DeleteAllAnimationFiles removes all of them.
        /// </summary>
        [DispId(369)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool DeleteAnimationFile([In][MarshalAs(UnmanagedType.BStr)] string FileId);

        /// <summary>
        /// Selects the active animation by FileId. SetActiveAnimationIndex selects by number.
        /// </summary>
        [DispId(370)]
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool SetActiveAnimation([In][MarshalAs(UnmanagedType.BStr)] string FileId);

        /// <summary>
        /// The identifier type is an enum value, and the identifier is sent as a BSTR.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(371)]
        public virtual extern bool PrintCustomerIdentifier([In] OICFPBuyerTaxPayerIDType IdentifierType, [In][MarshalAs(UnmanagedType.BStr)] string Identifier);

        /// <summary>
        /// A single-call printout that takes lines and footer lines as variant lists. Cashier,
        /// checkout and system number are strings, and two bools switch result checking and
        /// cancellation of a previous printout.
        /// </summary>
        [DispId(372)]
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool NonFiscalPrintout200([In][MarshalAs(UnmanagedType.Interface)] OICFPVariantList FlagsAndLines, [In] bool SkipLinesPrintingResultChecking, [In] bool CancelPreviousNonFiscalPrintout, [In][MarshalAs(UnmanagedType.BStr)] string Cashier, [In][MarshalAs(UnmanagedType.BStr)] string Checkout, [In][MarshalAs(UnmanagedType.BStr)] string SystemNumber, [In][MarshalAs(UnmanagedType.Interface)] OICFPVariantList FooterLines);

        /// <summary>
        /// CRC is an out BSTR, computed for the named device and file.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(373)]
        public virtual extern bool CalculateBitmapCRC([In][MarshalAs(UnmanagedType.BStr)] string DeviceName, [In][MarshalAs(UnmanagedType.BStr)] string BitmapFileName, [MarshalAs(UnmanagedType.BStr)] out string CRC);

        /// <summary>
        /// Returns void, so no success flag comes back.
        /// </summary>
        [DispId(374)]
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ShowTransmissionLog();

        /// <summary>
        /// Reads one file path and writes another. AddCRCToOutputBitmapFileName switches naming of
        /// the output.
        /// </summary>
        [DispId(375)]
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool PrepareBitmapForDevice([In][MarshalAs(UnmanagedType.BStr)] string DeviceName, [In][MarshalAs(UnmanagedType.BStr)] string InputBitmapFileName, [In][MarshalAs(UnmanagedType.BStr)] string OutputBitmapFileName, [In] bool AddCRCToOutputBitmapFileName);

        /// <summary>
        /// Code is an out BSTR.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(376)]
        public virtual extern bool HUReadPLUCode([MarshalAs(UnmanagedType.BStr)] out string Code);

        /// <summary>
        /// Sends a PLU object, such as one from CreatePLU.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(377)]
        public virtual extern bool HUSendPLUData([In][MarshalAs(UnmanagedType.Interface)] OICFPPLU PLU);

        /// <summary>
        /// Code is sent as a BSTR.
        /// </summary>
        [DispId(378)]
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool HUSendPLUTandemCode([In][MarshalAs(UnmanagedType.BStr)] string Code);

        /// <summary>
        /// Text is sent as a BSTR.
        /// </summary>
        [DispId(379)]
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool HUSendPLUDiscountCardMessage([In][MarshalAs(UnmanagedType.BStr)] string Text);

        /// <summary>
        /// Adds ModeEx to the ref values of ReadPC2NotificationInfo.
        /// </summary>
        [DispId(380)]
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool ReadPC2NotificationInfoEx([In][Out] ref int Mode, [In][Out] ref int ModeEx, [In][Out] ref int LockMode);

        /// <summary>
        /// Adds ModeEx to the arguments of SetPC2NotificationMode.
        /// </summary>
        [DispId(381)]
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool SetPC2NotificationModeEx([In] int Action, [In] int Mode, [In] int ModeEx, [In] int LockMode);

        /// <summary>
        /// UniqueID is an out BSTR.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(382)]
        public virtual extern bool ReadDeviceUniqueID([MarshalAs(UnmanagedType.BStr)] out string UniqueID);

        /// <summary>
        /// Status is an out int. DrawerID has no default here, unlike OpenDrawer.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(383)]
        public virtual extern bool CheckDrawer([In] int DrawerID, out int Status);

        /// <summary>
        /// Resets the counter that ReadDrawerOpenCounter reports.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(384)]
        public virtual extern bool ResetDrawerOpenCounter([In] int DrawerID);

        /// <summary>
        /// OpenCounter is an out int.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(385)]
        public virtual extern bool ReadDrawerOpenCounter([In] int DrawerID, out int OpenCounter);

        /// <summary>
        /// Device and Version are out BSTRs. VersionType is an enum selecting which version.
        /// </summary>
        [DispId(386)]
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool ReadVersionEx([In] OICFPVersionType VersionType, [MarshalAs(UnmanagedType.BStr)] out string Device, [MarshalAs(UnmanagedType.BStr)] out string Version);

        /// <summary>
        /// Parameterless, unlike DeleteAnimationFile, which takes a FileId.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(387)]
        public virtual extern bool DeleteAllAnimationFiles();

        /// <summary>
        /// FileIds is a variant list that receives the IDs.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(388)]
        public virtual extern bool ReadAnimationFilesList([In][MarshalAs(UnmanagedType.Interface)] OICFPVariantList FileIds);

        /// <summary>
        /// Writes an OICFPAnimationSchedule made by CreateAnimationSchedule.
        /// </summary>
        [DispId(389)]
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool WriteAnimationSchedule([In][MarshalAs(UnmanagedType.Interface)] OICFPAnimationSchedule Schedule);

        /// <summary>
        /// ScheduleId selects which schedule is read into the passed object.
        /// </summary>
        [DispId(390)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool ReadAnimationSchedule([In] int ScheduleId, [In][MarshalAs(UnmanagedType.Interface)] OICFPAnimationSchedule Schedule);

        /// <summary>
        /// Produces the OICFPAnimationSchedule used by the schedule read and write calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(391)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OICFPAnimationSchedule CreateAnimationSchedule();

        /// <summary>
        /// Adds UseLeftMargin to OpenNonFiscalPrintout's arguments.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(392)]
        public virtual extern bool OpenNonFiscalPrintoutEx([In] int PrintoutID, [In] int HeaderID, [In] bool UseLeftMargin);

        /// <summary>
        /// Reads into an OICFPPayment made by CreatePayment. HUReadPaymentValue and
        /// BLRReadPaymentData take the same type.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(393)]
        public virtual extern bool HUReadPayment([In][MarshalAs(UnmanagedType.Interface)] OICFPPayment Item);

        /// <summary>
        /// Produces the OICFPPayment used by the payment read calls.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(394)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OICFPPayment CreatePayment();

        /// <summary>
        /// Text is sent as a BSTR.
        /// </summary>
        [DispId(395)]
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool HUSendErrorMessage([In][MarshalAs(UnmanagedType.BStr)] string Text);

        /// <summary>
        /// FileId is an out BSTR, the counterpart of SetActiveAnimation.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(396)]
        public virtual extern bool ReadActiveAnimation([MarshalAs(UnmanagedType.BStr)] out string FileId);

        /// <summary>
        /// Selects the animation by index rather than FileId.
        /// </summary>
        [DispId(397)]
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool SetActiveAnimationIndex([In] int AnimationIndex);

        /// <summary>
        /// A bool switch sent as-is.
        /// </summary>
        [DispId(398)]
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool SetAnimationActivity([In] bool AnimationActivity);

        /// <summary>
        /// The setters from here to SetReceiptItemFormat each send one int or bool setting and
        /// return only a bool. Their accepted ranges are not declared in this class.
        /// </summary>
        [DispId(399)]
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool SetLoudness([In] int VolumeLevel);

        /// <summary>
        /// A bool setting sent as-is.
        /// </summary>
        [DispId(400)]
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool SetChangeControl([In] bool ControlChange);

        /// <summary>
        /// An int setting.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(401)]
        public virtual extern bool SetCuttingMode([In] int CuttingMode);

        /// <summary>
        /// An int setting with no declared unit.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(402)]
        public virtual extern bool SetDelayBetweenReceiptAndAnimation([In] int DelayBetweenReceiptAndAnimation);

        /// <summary>
        /// An int setting.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(403)]
        public virtual extern bool SetDisplayBacklightIntensity([In] int DisplayBacklightIntensity);

        /// <summary>
        /// An int setting.
        /// </summary>
        [DispId(404)]
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool SetDisplayContrast([In] int DisplayContrast);

        /// <summary>
        /// An int setting.
        /// </summary>
        [DispId(405)]
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool SetInterfaceStyle([In] int InterfaceStyle);

        /// <summary>
        /// An int setting.
        /// </summary>
        [DispId(406)]
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool SetInvoiceItemFormat([In] int InvoiceItemFormat);

        /// <summary>
        /// An int setting.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(407)]
        public virtual extern bool SetInvoiceMargin([In] int InvoiceMargin);

        /// <summary>
        /// An int setting.
        /// </summary>
        [DispId(408)]
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool SetInvoiceFlags([In] int InvoiceFlags);

        /// <summary>
        /// An int setting.
        /// </summary>
        [DispId(409)]
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool SetKeyboardBacklightIntensity([In] int KeyboardBacklightIntensity);

        /// <summary>
        /// An int setting.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(410)]
        public virtual extern bool SetPrintoutContrast([In] int PrintoutContrast);

        /// <summary>
        /// An int setting.
        /// </summary>
        [DispId(411)]
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool SetPrintoutFontThickness([In] int PrintoutFontThickness);

        /// <summary>
        /// An int setting.
        /// </summary>
        [DispId(412)]
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool SetPrintoutFontWidth([In] int PrintoutFontWidth);

        /// <summary>
        /// An int setting.
        /// </summary>
        [DispId(413)]
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool SetPrintoutTitleFontThickness([In] int PrintoutTitleFontThickness);

        /// <summary>
        /// An int setting.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(414)]
        public virtual extern bool SetPrintoutUnderlines([In] int PrintoutUnderlines);

        /// <summary>
        /// An int setting.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(415)]
        public virtual extern bool SetPrintoutWidth([In] int PrintoutWidth);

        /// <summary>
        /// An int setting.
        /// </summary>
        [DispId(416)]
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool SetProtocol([In] int Protocol);

        /// <summary>
        /// An int setting.
        /// </summary>
        [DispId(417)]
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool SetReceiptDisplayFont([In] int ReceiptDisplayFont);

        /// <summary>
        /// The int selects a graphic by index.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(418)]
        public virtual extern bool SetReceiptGraphicalFooter([In] int IndexOfGraphic);

        /// <summary>
        /// An int setting.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(419)]
        public virtual extern bool SetReceiptItemFormat([In] int ReceiptItemFormat);

        /// <summary>
        /// RangeType, DocumentType and DataSource are raw ints. The range bounds are strings.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(420)]
        public virtual extern bool PrintDocumentsFromECopy([In] int RangeType, [In] int DocumentType, [In] int DataSource, [In][MarshalAs(UnmanagedType.BStr)] string RangeBeg, [In][MarshalAs(UnmanagedType.BStr)] string RangeEnd);

        /// <summary>
        /// Returns void, so no success flag comes back.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(421)]
        public virtual extern void ProcessBrokerFiles();

        /// <summary>
        /// Returns void, so no success flag comes back.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(422)]
        public virtual extern void RemoveOldLogs();

        /// <summary>
        /// Takes the same OICFPPayment type as HUReadPayment.
        /// </summary>
        [DispId(425)]
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool HUReadPaymentValue([In][MarshalAs(UnmanagedType.Interface)] OICFPPayment Item);

        /// <summary>
        /// Same shape as ReadPrinterInfo under another DispId, with PreserveSig.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(426)]
        public virtual extern bool HUReadPrinterInfo([In][MarshalAs(UnmanagedType.Interface)] PELSATRAPrnInfo Info, [In] OICFPInfoType InfoType);

        /// <summary>
        /// Opens, prints and closes in one call. The open and close objects come from
        /// CreateNonFiscalPrintoutOpenParameters and CreateNonFiscalPrintoutCloseParameters, and
        /// the lines come in a variant list.
        /// </summary>
        [DispId(431)]
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool NonFiscalPrintout([In][MarshalAs(UnmanagedType.Interface)] OICFPNonFiscalPrintoutOpenParameters OpenParameters, [In][MarshalAs(UnmanagedType.Interface)] OICFPVariantList FlagsAndLines, [In][MarshalAs(UnmanagedType.Interface)] OICFPNonFiscalPrintoutCloseParameters CloseParameters);

        /// <summary>
        /// Produces the open parameters that NonFiscalPrintout takes. It has no PreserveSig, unlike
        /// its neighbours.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(432)]
        public virtual extern OICFPNonFiscalPrintoutOpenParameters CreateNonFiscalPrintoutOpenParameters();

        /// <summary>
        /// Produces the close parameters that NonFiscalPrintout takes.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(433)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OICFPNonFiscalPrintoutCloseParameters CreateNonFiscalPrintoutCloseParameters();

        /// <summary>
        /// Reads into an OICFPDeviceStatus made by CreateDeviceStatus.
        /// </summary>
        [DispId(434)]
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool ReadDeviceStatus([In][MarshalAs(UnmanagedType.Interface)] OICFPDeviceStatus Status);

        /// <summary>
        /// Produces the OICFPDeviceStatus that ReadDeviceStatus fills.
        /// </summary>
        [DispId(435)]
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern OICFPDeviceStatus CreateDeviceStatus();

        /// <summary>
        /// Takes the same OICFPPayment type as the HU payment reads.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(436)]
        public virtual extern bool BLRReadPaymentData([In][MarshalAs(UnmanagedType.Interface)] OICFPPayment Data);

        /// <summary>
        /// A bool switch sent as-is.
        /// </summary>
        [DispId(437)]
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool BLRSetDeviceBlockade([In] bool BlockDevice);

        /// <summary>
        /// OpenParameters is a raw IntPtr rather than a typed interface. The runtime neither wraps
        /// nor releases it, so the caller supplies and owns the pointer.
        /// </summary>
        [DispId(438)]
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool NonFiscalPrintoutOpen([In] int PrintoutID, [In] int HeaderID, [In] IntPtr OpenParameters);

        /// <summary>
        /// CloseParameters is likewise a raw IntPtr.
        /// </summary>
        [DispId(439)]
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool NonFiscalPrintoutClose([In] int PrintoutID, [In] IntPtr CloseParameters);

        /// <summary>
        /// Data is an IntPtr, matching what CreateAdvance returns.
        /// </summary>
        [DispId(440)]
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool Advance([In] OICFPAdvanceOperation Operation, [In] IntPtr Data);

        /// <summary>
        /// Returns an unmanaged pointer instead of a wrapped interface, so no runtime-callable
        /// wrapper tracks it.
        /// </summary>
        [DispId(441)]
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern IntPtr CreateAdvance();

        /// <summary>
        /// Takes an IntPtr of the kind CreatePrintoutHeader returns.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        [DispId(442)]
        public virtual extern bool ProgramPrintoutHeader([In] IntPtr Header);

        /// <summary>
        /// Returns a raw IntPtr for ProgramPrintoutHeader.
        /// </summary>
        [DispId(443)]
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern IntPtr CreatePrintoutHeader();

        /// <summary>
        /// Same arguments as PeriodicalReport but with no default ReportType, under PreserveSig.
        /// </summary>
        [DispId(444)]
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool PrintPeriodicalReport([In] DateTime FromDate, [In] DateTime ToDate, [In] OICFPReportType ReportType);

        /// <summary>
        /// Same arguments as PeriodicalReportByNo without the ofprtFull default.
        /// </summary>
        [DispId(445)]
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool PrintPeriodicalReportByNo([In] int FromNo, [In] int ToNo, [In] OICFPReportType ReportType);

        /// <summary>
        /// Info is an IntPtr, of the kind CreateRepositoryDataTransferInfo returns.
        /// </summary>
        [DispId(446)]
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern bool ReadRepositoryDataTransferInfo([In] IntPtr Info);

        /// <summary>
        /// Returns a raw IntPtr for ReadRepositoryDataTransferInfo.
        /// </summary>
        [DispId(447)]
        [method: MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        public virtual extern IntPtr CreateRepositoryDataTransferInfo();

        /// <summary>
        /// These properties declare no DispId. Each accessor is an extern runtime call, so every
        /// read or write goes to the COM object rather than a field.
        /// </summary>
        public virtual extern string PrinterDriver { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Both get and set go to the COM object.
        /// </summary>
        public virtual extern string PortName { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// A bool with both accessors.
        /// </summary>
        public virtual extern bool UseExternalDisplay { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// A string with both accessors.
        /// </summary>
        public virtual extern string PortConfigString { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// An int with no declared unit.
        /// </summary>
        public virtual extern int Timeout { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// A writable bool, separate from the Open and Close methods.
        /// </summary>
        public virtual extern bool Active { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Read-only: there is no setter, so callers can only read the string.
        /// </summary>
        public virtual extern string LastErrorMessage { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Read-only, like LastErrorMessage.
        /// </summary>
        public virtual extern string LastNativeErrorMessage { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
