/*
 * Declares the managed view of a COM type library: one dispatch-only event interface with matching
 * delegates, one dual interface, a set of creatable COM classes, and integer enums whose values
 * cross to the server as plain numbers. No method here has a managed body. Each call goes through
 * COM interop. Late-bound calls are matched by the DispId on each member, and early-bound calls on
 * the dual interface by declaration order. The Guid on each type identifies it to COM. The Guid on
 * a ComImport class is the class ID that COM uses to create it when the class is constructed with
 * new. Warning 1591 is switched off for the span because no public member carries XML
 * documentation, and it is restored at the end.
 */
#pragma warning disable 1591

namespace JaldeVo
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// A pure dispatch interface. The COM server raises these events through IDispatch::Invoke and
    /// picks the member by DispId alone, so the number on each method, not its name or its
    /// position, decides which handler runs. Changing a DispId routes the event to a different
    /// member or to none.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("61D88244-8A48-49F9-BA39-48E513F41CEC")]
    public interface IOICFiscalPrinterEvents
    {
        
        /// <summary>
        /// DispId 1 carries no arguments. PreserveSig keeps the signature exactly as written, so no
        /// HRESULT translation is wrapped around this void callback.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void OnClick();
        
        /// <summary>
        /// Operation is passed by reference with both In and Out marshaling. The string arrives
        /// from the server, and whatever the handler assigns to it is marshalled back as a new BSTR
        /// when the call returns.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(201)]
        void OnPrintPeriodicalReportProgress([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Operation);
    }
    
    /// <summary>
    /// ComVisible(false) keeps this delegate out of what COM sees. It only gives managed code a
    /// handler type whose shape mirrors OnClick: no parameters and no result.
    /// </summary>
    [ComVisible(false)]
    public delegate void IOICFiscalPrinterEvents_OnClickEventHandler();
    
    /// <summary>
    /// Uses the same parameter shape as the event method, including ref and In/Out, so a handler of
    /// this type can pass a changed Operation value back along the same path.
    /// </summary>
    [ComVisible(false)]
    public delegate void IOICFiscalPrinterEvents_OnPrintPeriodicalReportProgressEventHandler([In, Out, MarshalAs(UnmanagedType.BStr)] ref string Operation);
    
    /// <summary>
    /// With no InterfaceType attribute, the runtime treats this interface as dual. Early-bound
    /// calls use vtable slots in declaration order after the IDispatch methods, and late-bound
    /// calls use DispIds 211 and 215. Reordering or inserting members here changes which native
    /// slot each early-bound call lands on.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("29C9F840-ED13-461F-9E3F-05301D7ADC8C")]
    public interface IOICPrnInfo
    {
        
        /// <summary>
        /// Has no PreserveSig, so the native method returns an HRESULT and hands the text back as
        /// an out BSTR. A failing HRESULT surfaces as an exception; otherwise the BSTR becomes a
        /// managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(211)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string AsString();
        
        /// <summary>
        /// With PreserveSig, the bool is the native return value itself. No HRESULT is checked and
        /// no exception is raised from a status code, so the caller learns the outcome only from
        /// the result.
        /// </summary>
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(215)]
        bool Reset();
    }
    
    /// <summary>
    /// Numbering starts at 2, so default(OICFPAUXPort), or any field left zero-initialised, holds
    /// 0, which matches no named member.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("6DF9C0C9-5A7C-415D-BC34-0B22FA7B5DB2")]
    public enum OICFPAUXPort
    {
        
        ofpapAUX1 = 2,
        
        ofpapAUX2 = 3,
    }
    
    /// <summary>
    /// Starts at 1, so the default value 0 names no queue. Enum.IsDefined returns false for it.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("87B611BB-5CE5-4AFD-B55D-FF6719A5DB90")]
    public enum OICFPAUXPortQueue
    {
        
        ofpqOutput = 1,
        
        ofpqInput = 2,
    }
    
    /// <summary>
    /// Eight members numbered 0 to 7 with no gaps or repeats, so each number has exactly one name.
    /// The default is ofaMedicineValuation. Casting an int outside 0..7 gives an unnamed value that
    /// still compiles and is sent as is.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("57D3AD47-09BF-45BC-BEF9-84D5866D9280")]
    public enum OICFPAction
    {
        
        ofaMedicineValuation = 0,
        
        ofaRecipeMedicineValuationNOVITUS = 1,
        
        ofaRecipeMedicineValuationVELSAVEL = 2,
        
        ofaMedicineValuationClear = 3,
        
        ofaMedicineValuationListClear = 4,
        
        ofaPrescriptionValuationNOVITUS = 5,
        
        ofaPrescriptionValuationVELSAVEL1 = 6,
        
        ofaPrescriptionValuationVELSAVEL2 = 7,
    }
    
    /// <summary>
    /// Values 0 to 3 are contiguous. A field left at its default holds ofpaoAdvance.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("2B28240B-8952-4399-A402-39387335C473")]
    public enum OICFPAdvanceOperation
    {
        
        ofpaoAdvance = 0,
        
        ofpaoAdvanceClearance = 1,
        
        ofpaoAdvanceCancellation = 2,
        
        ofpaoAdvanceClearanceCancellation = 3,
    }
    
    /// <summary>
    /// ComImport with FCanCreate means that new OICFPAmountClass() asks COM to create the object
    /// registered under this class's Guid and wraps it in a runtime callable wrapper. Member calls
    /// then go to that native object.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("E1414A1A-9DA0-401C-AA80-30A714CFDC9B")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class OICFPAmountClass : IOICFPAmount, OICFPAmount
    {
        
        /// <summary>
        /// extern with InternalCall gives no managed body, and the runtime forwards the call to the
        /// COM object under DispId 201. Without PreserveSig, a failing HRESULT throws, and the
        /// returned BSTR becomes a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(201)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual string AsString();
    }
    
    /// <summary>
    /// Forty-nine members numbered 0 to 48 with no gaps and no repeats, so ToString and parsing
    /// round-trip for every value. Every value is written explicitly, so moving lines around does
    /// not change any number the server receives.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F613A206-1B31-4CF9-830E-5E755C4F0C52")]
    public enum OICFPAmountType
    {
        
        ofpatCash = 0,
        
        ofpatCard = 1,
        
        ofpatCheque = 2,
        
        ofpatVoucher = 3,
        
        ofpatTransfer = 4,
        
        ofpatDepositsIn = 5,
        
        ofpatDepositsOut = 6,
        
        ofpatTotal = 7,
        
        ofpatRest = 8,
        
        ofpatIncome = 9,
        
        ofpatOutcome = 10,
        
        ofpatCashPaidIn = 11,
        
        ofpatCashPaidOut = 12,
        
        ofpatCashLevel = 13,
        
        ofpatOther = 14,
        
        ofpatCredit = 15,
        
        ofpatDisplayed = 16,
        
        ofpatGrossA = 17,
        
        ofpatGrossB = 18,
        
        ofpatGrossC = 19,
        
        ofpatGrossD = 20,
        
        ofpatGrossE = 21,
        
        ofpatGrossF = 22,
        
        ofpatGrossG = 23,
        
        ofpatGrossZ = 24,
        
        ofpatGrossTotal = 25,
        
        ofpatVATA = 26,
        
        ofpatVATB = 27,
        
        ofpatVATC = 28,
        
        ofpatVATD = 29,
        
        ofpatVATE = 30,
        
        ofpatVATF = 31,
        
        ofpatVATG = 32,
        
        ofpatVATTotal = 33,
        
        ofpatAdvance = 34,
        
        ofpatCashOnBeg = 35,
        
        ofpatCashOnEnd = 36,
        
        ofpatCharge = 37,
        
        ofpatCancelledReceiptsTotal = 38,
        
        ofpatCashInOtherCurrency = 39,
        
        ofpatTaxRate = 40,
        
        ofpatDeposits = 41,
        
        ofpatCustomerAccount = 42,
        
        ofpatVoucher2 = 43,
        
        ofpatCurrency = 44,
        
        ofpatChargesTotal = 45,
        
        ofpatReturnedReceiptsTotal = 46,
        
        ofpatWithdrawnReceiptsTotal = 47,
        
        ofpatIncrementalTotal = 48,
    }
    
    /// <summary>
    /// A creatable COM collection object. Each method below is extern and forwards by DispId to the
    /// native instance. None of them has PreserveSig, so a failing HRESULT becomes an exception
    /// instead of a false result.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("61B4EECA-EF90-46F0-8580-5A6922B1E398")]
    public class OICFPAmountsClass : IOICFPAmounts, OICFPAmounts
    {
        
        /// <summary>
        /// AmountType is a plain int, so an enum member must be cast, for example
        /// (int)OICFPAmountType.ofpatCard sends 1. No range check happens on this side. Value is
        /// marshalled as OLE CURRENCY, a 64-bit integer scaled by 10,000: 12.3456m travels as
        /// 123456. A decimal beyond ±922,337,203,685,477.5807 cannot be converted, and the call
        /// fails with an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual bool Add([In] int AmountType, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Currency)] decimal Value, [In, MarshalAs(UnmanagedType.BStr)] string TextInfo);
        
        /// <summary>
        /// Same as Add, with CurrencyName inserted between Value and TextInfo. Both are strings, so
        /// swapping them by position still compiles but sends each text in the other's place.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual bool AddEx([In] int AmountType, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In, MarshalAs(UnmanagedType.Currency)] decimal Value, [In, MarshalAs(UnmanagedType.BStr)] string CurrencyName, [In, MarshalAs(UnmanagedType.BStr)] string TextInfo);
        
        /// <summary>
        /// Removes by the int index i. The bool comes back from the server, and a failing HRESULT
        /// throws before any result is seen.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual bool Delete([In] int i);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual bool Clear();
        
        /// <summary>
        /// FindNext below takes no parameters, so the type filter and position it continues from
        /// live inside the COM object, set by the last FindFirst on the same instance. A null
        /// interface pointer from the server arrives here as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual OICFPAmount FindFirst([In] int AmountType);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual OICFPAmount FindNext();
        
        [System.Runtime.InteropServices.DispIdAttribute(201)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual string AsString();
        
        /// <summary>
        /// Looks up by name instead of by type and returns the interface, or null when the server
        /// hands back no object. Its DispId 202 is separate from the FindFirst and FindNext
        /// numbers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual OICFPAmount FindByName([In, MarshalAs(UnmanagedType.BStr)] string Name);
    }
    
    /// <summary>
    /// Three contiguous values, 0 to 2. The default is ofparGrossAmounts.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("C4D65A86-56B5-41BC-B44D-6B47952C7190")]
    public enum OICFPAmountsToReadType
    {
        
        ofparGrossAmounts = 0,
        
        ofparNetAmounts = 1,
        
        ofparVATAmounts = 2,
    }
    
    /// <summary>
    /// Only 32 and 33 are named, so 0, the default, and every other int are unnamed values.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("7481A42B-5CCD-44F6-BA46-0E3F9DE5CE67")]
    public enum OICFPBarCodeType
    {
        
        ofpbcReceiptItem = 32,
        
        ofpbcSystemNumber = 33,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("01141285-2F3A-4C1B-8464-126FDF2DF237")]
    public enum OICFPBitmapType
    {
        
        btAdvertisement = 0,
        
        btPrintout = 1,
    }
    
    /// <summary>
    /// OICFP_BIT_NIP shares 0 with tpiNIP, so the two are the same value and either comparison
    /// matches. Enum.ToString or GetName for 0 may return either name, so code should compare
    /// values, not the text.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("94204B48-6464-4DA5-B08C-DD6A7A8FF5A6")]
    public enum OICFPBuyerTaxPayerIDType
    {
        
        tpiNIP = 0,
        
        tpiREGON = 1,
        
        tpiPESEL = 2,

        OICFP_BIT_NIP = 0,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("2BC59FF4-3AD8-41A3-9EC5-0C002CAA4DB5")]
    public enum OICFPCardTransactionType
    {
        
        ofpcttSale = 0,
        
        ofpcttReturn = 1,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("894D4A04-A45E-4234-A51E-C11DA18A68AD")]
    public enum OICFPCashPayType
    {
        
        ofpctPaidIn = 0,
        
        ofpctPaidOut = 1,
        
        ofpctEURPaidIn = 2,
        
        ofpctEURPaidOut = 3,
    }
    
    /// <summary>
    /// Each member is a distinct single bit. A horizontal and a vertical member OR'd together, such
    /// as ofpcaHCenter | ofpcaBottom = 2 | 32 = 34, stay separable with &amp;. The enum has no
    /// Flags attribute, so ToString of 34 prints the number, not the names.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("ED939593-3175-4409-A0B6-8C74685D9A37")]
    public enum OICFPClockAlignment
    {
        
        ofpcaLeft = 1,
        
        ofpcaHCenter = 2,
        
        ofpcaRight = 4,
        
        ofpcaTop = 8,
        
        ofpcaVCenter = 16,
        
        ofpcaBottom = 32,
    }
    
    /// <summary>
    /// Creatable like the other classes here. Its only member forwards AsString to the COM object
    /// under DispId 201.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("C1831723-A6FA-4BA9-A316-FBF46DB9ECBC")]
    public class OICFPCounterClass : IOICFPCounter, OICFPCounter
    {
        
        [System.Runtime.InteropServices.DispIdAttribute(201)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual string AsString();
    }
    
    /// <summary>
    /// Sixteen members numbered 0 to 15 with no gaps, so every value in that range has exactly one
    /// name.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("2F3963CD-60A7-4443-A364-C3E36A34651D")]
    public enum OICFPCounterType
    {
        
        ofpctReceipts = 0,
        
        ofpctCancelledReceipts = 1,
        
        ofpctValuations = 2,
        
        ofpctBaseChanges = 3,
        
        ofpctRAMResets = 4,
        
        ofpctInvoices = 5,
        
        ofpctDailyReports = 6,
        
        ofpctPrintouts = 7,
        
        ofpctLastReceipt = 8,
        
        ofpctLastPrintout = 9,
        
        ofpctLastInvoice = 10,
        
        ofpctCancelledValuations = 11,
        
        ofpctReturnedReceipts = 12,
        
        ofpctWithdrawnReceipts = 13,
        
        ofpctCashPaidIns = 14,
        
        ofpctCashPaidOuts = 15,
    }
    
    /// <summary>
    /// A creatable COM collection for counter entries. Calls forward by DispId, and a failing
    /// HRESULT throws because none of them has PreserveSig.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("61948163-1E2D-45B6-ADAC-FF01A4FE926F")]
    public class OICFPCountersClass : IOICFPCounters, OICFPCounters
    {
        
        /// <summary>
        /// CounterType and Value are both 32-bit ints, unlike amount values, which travel as
        /// currency. Passing an enum member needs an explicit cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual bool Add([In] int CounterType, [In] int Value, [In, MarshalAs(UnmanagedType.BStr)] string Info);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual bool Delete([In] int i);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual bool Clear();
        
        /// <summary>
        /// Returns the matching entry as a COM interface, or null when the server returns no
        /// object. FindByType below behaves the same way but keys on the int type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(201)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual OICFPCounter FindByInfo([In, MarshalAs(UnmanagedType.BStr)] string Info);
        
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual OICFPCounter FindByType([In] int CounterType);
        
        /// <summary>
        /// DispIds are scoped to each interface, so AsString here is 203 while the same name is 201
        /// on the amounts class. Neither number affects the other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(203)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual string AsString();
    }
    
    [System.Runtime.InteropServices.GuidAttribute("C9458B01-806A-43F5-AC11-F1E0523BCE93")]
    public enum OICFPCutterMode
    {
        
        ofpcmCutterOff = 0,
        
        ofpcmCutterOn = 1,
    }
    
    /// <summary>
    /// Each day is a distinct bit from 1 to 64, so a set of days is built with |. For example,
    /// ofpdwMonday | ofpdwFriday = 2 | 32 = 34, and all seven give 127. A value of 0 has no day bit
    /// set and matches no member.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("4A8DD75E-893D-45EE-9696-38E7F81128C4")]
    public enum OICFPDayOfWeek
    {
        
        ofpdwSunday = 1,
        
        ofpdwMonday = 2,
        
        ofpdwtuesday = 4,
        
        ofpdwWednesday = 8,
        
        ofpdwThursday = 16,
        
        ofpdwFriday = 32,
        
        ofpdwSaturday = 64,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("02C99383-B4D3-4DC5-92FA-1F6937A0660A")]
    public enum OICFPDepositType
    {
        
        ofpdtDepositIn = 0,
        
        ofpdtDepositOut = 1,
    }
    
    /// <summary>
    /// A creatable COM collection for deposit entries. It uses the same FindFirst and FindNext
    /// pattern as the amounts class, with its own DispIds 4 to 8.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("C1376B4C-9EB9-498C-9332-17F484C58B15")]
    public class OICFPDepositsClass : IOICFPDeposits, OICFPDeposits
    {
        
        /// <summary>
        /// Optional with DefaultParameterValue lets C# callers stop after Value. Quantity then
        /// sends 1.0, and the three strings are sent as empty strings. Quantity is a double, so
        /// fractional quantities such as 0.5 travel unchanged. Value goes as OLE CURRENCY, limited
        /// to four decimal places and about ±9.2e14.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual bool Add([In] int DepositType, [In, MarshalAs(UnmanagedType.Currency)] decimal Value, [Optional] [DefaultParameterValue(((double)(1)))] double Quantity, [Optional][MarshalAs(UnmanagedType.BStr)] [DefaultParameterValue("")] string QuantityUnit, [Optional][MarshalAs(UnmanagedType.BStr)] [DefaultParameterValue("")] string Name, [Optional][MarshalAs(UnmanagedType.BStr)] [DefaultParameterValue("")] string TextInfo);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual bool Delete([In] int i);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual bool Clear();
        
        /// <summary>
        /// As with the amounts class, FindNext has no arguments and continues from state in the COM
        /// object that the last FindFirst on this instance set. A null pointer comes back as null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual OICFPDeposit FindFirst([In] int DepositType);
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual OICFPDeposit FindNext();
    }
    
    /// <summary>
    /// Creatable. Its single member is declared differently from the other AsString methods in this
    /// file.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("93C581FE-C3AC-45CA-A4EF-7BB3C7A8B35A")]
    public class OICFPDeviceStatusClass : IOICFPDeviceStatus, OICFPDeviceStatus
    {
        
        /// <summary>
        /// MethodImplOptions.PreserveSig makes the BSTR the native return value itself, with no
        /// HRESULT. A failure here cannot become an exception, unlike the AsString methods on the
        /// other classes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(217)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual string AsString();
    }
    
    /// <summary>
    /// ofpdeNone is 0, so a field left at its default reads as ofpdeNone.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F0ABA628-ACBA-4ED4-AAA1-9B5C5338A96B")]
    public enum OICFPDiagnosticEventType
    {
        
        ofpdeNone = 0,
        
        ofpdeSend = 1,
        
        ofpdeRead = 2,
    }
    
    /// <summary>
    /// All three members carry PreserveSig. Their bool results are the raw native return values,
    /// and no exception comes from a status code.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("18F58971-DEFB-4373-A983-29AC609F3F08")]
    public class OICFPDiagnosticEventsClass : IOICFPDiagnosticEvents, OICFPDiagnosticEvents
    {
        
        /// <summary>
        /// EventType is typed as the enum but is marshalled as its underlying int. DateAndTime goes
        /// as an OLE date. The seven arguments are positional and include three strings, so their
        /// order must match the server's signature exactly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(203)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual bool Add([In] System.DateTime DateAndTime, [In] JaldeVo.OICFPDiagnosticEventType EventType, [In, MarshalAs(UnmanagedType.BStr)] string Data, [In] int ErrorCode, [In, MarshalAs(UnmanagedType.BStr)] string ErrorMessage, [In] int SuggestionCode, [In, MarshalAs(UnmanagedType.BStr)] string SuggestionMessage);
        
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual bool Delete([In] int i);
        
        [System.Runtime.InteropServices.DispIdAttribute(205)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual bool Clear();
    }
    
    /// <summary>
    /// The two OICFP_DISCONTTYPE names alias ofpdtPercentage (0) and ofpdtCash (1). Comparisons
    /// match either name, but ToString for 0 or 1 may print either spelling.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("74177223-160B-47B3-A260-10E15400187B")]
    public enum OICFPDiscountType
    {
        
        ofpdtPercentage = 0,
        
        ofpdtCash = 1,

        OICFP_DISCONTTYPE_DISCPERCENT = 0,

        OICFP_DISCONTTYPE_DISCWOTAX = 1,
    }
    
    /// <summary>
    /// The other members are single bits (1, 2, 4), but ofpdinAll is 0, not their OR of 7. A test
    /// like (value &amp; ofpdinAll) != 0 is therefore never true. Compare for equality with
    /// ofpdinAll instead.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9E651BC4-7623-4BC4-AA24-47DA7FA6E043")]
    public enum OICFPDisplayIndexNames
    {
        
        ofpdinAll = 0,
        
        ofpdinOperator = 1,
        
        ofpdinCustomer = 2,
        
        ofpdinExternal = 4,
    }
    
    [System.Runtime.InteropServices.GuidAttribute("ED4D3502-882B-4A75-A2A6-F25B48136201")]
    public enum OICFPECDataSource
    {
        
        ofecdsCard = 0,
        
        ofecdsCache = 1,
    }
    
    /// <summary>
    /// The values have gaps: 1, 2, 3, 13 and 99. An int from 4 to 12 or from 14 to 98 casts to an
    /// unnamed value, and Enum.IsDefined returns false for it.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("67B2060C-890F-4AC7-9DC8-5368D16CA622")]
    public enum OICFPECopyDocumentType
    {
        
        ofecdtReceipt = 1,
        
        ofecdtDailyReport = 2,
        
        ofecdtNonFiscal = 3,
        
        ofecdtInvoice = 13,
        
        ofecdtAll = 99,
    }
    
    /// <summary>
    /// Numbering starts at 1, so the default 0 names no range type.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("171AA420-0E45-4FD7-AD07-D8B264A5B4F7")]
    public enum OICFPECopyRangeType
    {
        
        ofecrtDates = 1,
        
        ofecrtNumbers = 2,
        
        ofecrtLast = 3,
    }
    
    /// <summary>
    /// Creatable. The two members clear and add additional-data strings on the COM object under
    /// DispIds 6 and 7. A failing HRESULT throws because neither has PreserveSig.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("E33026FB-E7E3-48FF-AE77-C4DE8EB9C6B8")]
    public class OICFPEFTAuthorizationStatusClass : IOICFPEFTAuthorizationStatus, OICFPEFTAuthorizationStatus
    {
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual bool ClearAdditionalData();
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual bool AddAdditionalData([In, MarshalAs(UnmanagedType.BStr)] string Data);
    }
    
    /// <summary>
    /// Creatable. Saving and loading pass only a file name as a BSTR, and a failing HRESULT throws
    /// instead of returning false.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("8769A611-1DA8-4F67-A4F2-8CE0D879466F")]
    public class OICFPEFTReceiptClass : IOICFPEFTReceipt, OICFPEFTReceipt
    {
        
        [System.Runtime.InteropServices.DispIdAttribute(235)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual bool SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [System.Runtime.InteropServices.DispIdAttribute(236)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual bool LoadFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
    }
    
    /// <summary>
    /// In LoadFromFile, ItemCount is ref with In and Out, so the caller's value goes in and the
    /// variable holds whatever the server writes back once the call returns. SaveToFile here takes
    /// no count, unlike the end class.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("6924C517-DAAC-4582-90E3-B869927475E3")]
    public class OICFPEFTReconciliationReportBegClass : IOICFPEFTReconciliationReportBeg, OICFPEFTReconciliationReportBeg
    {
        
        [System.Runtime.InteropServices.DispIdAttribute(212)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual bool SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [System.Runtime.InteropServices.DispIdAttribute(223)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual bool LoadFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, Out] ref int ItemCount);
    }
    
    /// <summary>
    /// SaveToFile here takes an ItemCount by value alongside the file name. LoadFromFile takes only
    /// the name.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("F5EAE467-3A7B-4163-9455-80908218855C")]
    public class OICFPEFTReconciliationReportEndClass : IOICFPEFTReconciliationReportEnd, OICFPEFTReconciliationReportEnd
    {
        
        [System.Runtime.InteropServices.DispIdAttribute(202)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual bool SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int ItemCount);
        
        [System.Runtime.InteropServices.DispIdAttribute(207)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual bool LoadFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName);
    }
    
    /// <summary>
    /// Both methods pass a file name and an int ItemIndex by value. DispId 212 repeats the number
    /// used on the reconciliation-begin class, which is valid because DispIds are scoped to each
    /// interface.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.GuidAttribute("45A9924E-30C3-4EFF-9ACF-C21B75C30619")]
    public class OICFPEFTReconciliationReportItemClass : IOICFPEFTReconciliationReportItem, OICFPEFTReconciliationReportItem
    {
        
        [System.Runtime.InteropServices.DispIdAttribute(212)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual bool SaveToFile([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int ItemIndex);
        
        [System.Runtime.InteropServices.DispIdAttribute(213)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual bool LoadFromFile([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In] int ItemIndex);
    }
}
#pragma warning restore 1591
