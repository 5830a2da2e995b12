/*
 * Declares the managed view of a COM type library: enums whose integer values cross to and from
 * the COM component, and ComImport wrapper classes whose extern methods have no managed body and
 * are forwarded by the runtime to the COM object. Constructing a wrapper with new asks COM to
 * create the class registered under that class's Guid, and calls then go through the interfaces
 * the class lists. Strings cross as BSTR and decimals as COM CURRENCY, so text and money are
 * converted on each call. Enum members must keep their numbers, because only the integer is passed
 * across.
 */
namespace JaldeVo {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Codes run without gaps from 0 to 25, so a value read back can be range-checked against
    /// ofpeNone and ofpeNoDailyReportsFoundInRange.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("49A022C6-B6DC-4418-8C46-DA15BBBF56B0")]
    public enum OICFPError {
        
        /// <summary>
        /// Zero is also default(OICFPError), so a field or array slot that was never assigned reads
        /// as ofpeNone.
        /// </summary>
        ofpeNone = 0,
        
        ofpeFeatureNotSupported = 1,
        
        ofpeCommunicationError = 2,
        
        ofpeCommunicationTimeout = 3,
        
        ofpeCommandError = 4,
        
        ofpeDataError = 5,
        
        ofpeTextError = 6,
        
        ofpeValueError = 7,
        
        ofpeParameterError = 8,
        
        ofpeInvalidMode = 9,
        
        ofpeReportNeeded = 10,
        
        ofpeInternalError = 11,
        
        ofpeDeviceError = 12,
        
        ofpeUserCancel = 13,
        
        ofpePrinterValueOverflow = 14,
        
        ofpeUnknownError = 15,
        
        ofpePortNotOpen = 16,
        
        ofpeInvalidCRC = 17,
        
        ofpeUnknownRecordType = 18,
        
        ofpeBitmapIsEmpty = 19,
        
        ofpeErrorLoadingBitmap = 20,
        
        ofpeErrorInvalidBitmapHeader = 21,
        
        ofpeErrorInvalidBitmapData = 22,
        
        ofpeFileIsEmpty = 23,
        
        ofpeErrorLoadingFile = 24,
        
        /// <summary>
        /// C# still accepts any int cast to this enum, so a code above 25 is stored as is and
        /// prints as a bare number rather than a name.
        /// </summary>
        ofpeNoDailyReportsFoundInRange = 25,
    }
    
    /// <summary>
    /// Four range kinds numbered 0 to 3; default(OICFPFMRangeType) is fmrtDate.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("FFE9A120-EA3A-46CF-8619-7C1C1FD0D494")]
    public enum OICFPFMRangeType {
        
        fmrtDate = 0,
        
        fmrtNumber = 1,
        
        fmrtDateE = 2,
        
        fmrtNumberE = 3,
    }
    
    /// <summary>
    /// Numbering starts at 1, so default(OICFPFeature), which is 0, matches no member and
    /// Enum.IsDefined reports false for it.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("67E2C5FD-0090-4A2D-8F62-E296662E9E18")]
    public enum OICFPFeature {
        
        ofpfItemPercDiscounts = 1,
        
        ofpfTotalPercDiscounts = 2,
        
        ofpfItemCashDiscounts = 3,
        
        ofpfTotalCashDiscounts = 4,
        
        ofpfHeaderTxtSections = 5,
        
        ofpfItemTxtSections = 6,
        
        ofpfFooterTxtSections = 7,
        
        ofpfCashierTxtSections = 8,
        
        ofpfFractionalPercDiscounts = 9,
        
        ofpfExtendedPayments = 10,
        
        ofpfReturnReceipts = 11,
        
        ofpfContainerReturnReceipts = 12,
        
        ofpfNegativeItemDiscounts = 13,
        
        ofpfNegativeTotalDiscounts = 14,
    }
    
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so callers reach the object
    /// through the interfaces listed on the class, and TypeLibType value 2 is
    /// TypeLibTypeFlags.FCanCreate, marking the coclass as creatable. Reset and AsString here lack
    /// PreserveSig, so a failing HRESULT from the COM object surfaces as a COMException instead of
    /// a return value.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0E166636-1F97-4F04-98E8-E412EBE47B11")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class OICFPFiscalMemoryRecordClass : IOICFPFiscalMemoryRecord, OICFPFiscalMemoryRecord {
        
        /// <summary>
        /// The DispId is the number late-bound callers pass to IDispatch.Invoke, so it has to match
        /// the id the COM object uses for this member.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reset();

        /// <summary>
        /// The BSTR the COM object returns is converted by the marshaller into a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(201)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)]
        public virtual extern string AsString();
    }
    
    /// <summary>
    /// Record types run without gaps from 0 to 18; default(OICFPFiscalMemoryRecordTypes) is
    /// ofmrtUnknown.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("D1626FFE-FCF6-43BC-8283-49284442CE5C")]
    public enum OICFPFiscalMemoryRecordTypes {
        
        ofmrtUnknown = 0,
        
        ofmrtDailyReport = 1,
        
        ofmrtPTUChange = 2,
        
        ofmrtRAMReset = 3,
        
        ofmrtSaleInit = 4,
        
        ofmrtEndOfData = 5,
        
        ofmrtInvoiceDailyReport = 6,
        
        ofmrtInvoicePTUChange = 7,
        
        ofmrtInvoiceRAMReset = 8,
        
        ofmrtCurrencyChangeDeclaration = 9,
        
        ofmrtCurrencyChange = 10,
        
        ofmrtDailyReportEx = 11,
        
        ofmrtECopyCardClosure = 12,
        
        ofmrtServiceAction = 13,
        
        ofmrtUniversalDailyReport = 14,
        
        ofmrtECopyCardClosureEx = 15,
        
        ofmrtRAMResetEx = 16,
        
        ofmrtUniversalDailyReportEx = 17,
        
        ofmrtECopyCardClosureEx2 = 18,
    }
    
    /// <summary>
    /// Two font choices, and default(OICFPFontType) is ofpftRegular.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("7B82C06D-475A-4BF6-9078-5A6CE4A82DED")]
    public enum OICFPFontType {
        
        ofpftRegular = 0,
        
        ofpftEnlarged = 1,
    }
    
    /// <summary>
    /// The first two members are 0 and 1, and from ofpitReceiptInfo on each value is a distinct
    /// power of two up to 128; a value of 0 cannot be found by a bitwise test, since x &amp; 0 is
    /// always 0.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("67B51603-BD96-4362-85A5-2CCE0CD40FAA")]
    public enum OICFPInfoType {
        
        ofpitPrnInfo = 0,
        
        ofpitPrnInfoEUR = 1,
        
        ofpitReceiptInfo = 2,
        
        ofpitPrnGeneralInfo = 4,
        
        ofpitPrnFiscalMemoryInfo = 8,
        
        ofpitPowerInfo = 16,
        
        ofpitPrintoutInfo = 32,
        
        ofpitDrawerInfo = 64,
        
        ofpitPowerInfoEx = 128,
    }
    
    /// <summary>
    /// Each member is a distinct single bit from 1 up to 2^30, so options combine with bitwise OR;
    /// without a Flags attribute ToString on a combination prints the number, for example
    /// ipfPaperSizeA4 | ipfSignatureFields = 128 + 512 = 640.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("16F966E2-339C-48B3-9B73-8E058D74ED4A")]
    public enum OICFPInvoicePrintFlags {
        
        ipfOriginalAndCopyOnSingleDoc = 1,
        
        ipfSeparatedOriginalAndCopyDocs = 2,
        
        ipfSetTopMargin = 4,
        
        ipfUseInvoiceFormat0 = 8,
        
        ipfUseInvoiceFormat1 = 16,
        
        ipfUseInvoiceFormat2 = 32,
        
        ipfUseInvoiceFormat3 = 64,
        
        ipfPaperSizeA4 = 128,
        
        ipfPaperSizeA5 = 256,
        
        ipfSignatureFields = 512,
        
        ipfBuyerInfo = 1024,
        
        ipfBuyerInfoAndName = 2048,
        
        ipfSellerInfo = 4096,
        
        ipfSellerInfoAndName = 8192,
        
        ipfBoldBuyerLabel = 16384,
        
        ipfBoldSellerLabel = 32768,
        
        ipfBoldBuyerTaxPayerId = 65536,
        
        ipfBoldSellerTaxPayerId = 131072,
        
        ipfDescriptionSymbolLabel = 262144,
        
        ipfItemIndex = 524288,
        
        ipfToPayLabel = 1048576,
        
        ipfSkipSaleDateIfEqualAsInvoiceDate = 2097152,
        
        ipfSkipSellerData = 4194304,
        
        ipfSkipLinesHeader = 8388608,
        
        /// <summary>
        /// 33554432 is 2^25; the value 2^24 is not a member of this enum.
        /// </summary>
        ipfSkipBuyerData = 33554432,
        
        ipfPrintCashPaid = 67108864,
        
        ipfSkipSellerLabel = 134217728,
        
        ipfSkipOriginalLabel = 268435456,

        ipfTitleWithVAT = 536870912,

        /// <summary>
        /// 1073741824 is 2^30, the highest single bit that is still positive in the int underlying
        /// type; 2^31 only fits as unchecked((int)0x80000000), which is negative.
        /// </summary>
        ipfReceipientInsteadOfBuyerLabel = 1073741824,
    }
    
    /// <summary>
    /// Bits 1, 2, 4 and 8 combine with OR, for example isfSkipAmountInWords | isfPaymentForms = 9.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("4BB1B8B4-13C5-4F3C-BECF-0141C24B895C")]
    public enum OICFPInvoiceSummaryFlags {
        
        isfSkipAmountInWords = 1,
        
        isfSkipGrossAmountsInTaxCalculation = 2,

        isfPennyAmountInWords = 4,

        isfPaymentForms = 8,
    }
    
    /// <summary>
    /// Three levels numbered 0 to 2; default(OICFPInvoicesFunctionality) is ofpifNone.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("A4E100C4-9A78-4D3F-AE60-765CD808879A")]
    public enum OICFPInvoicesFunctionality {
        
        ofpifNone = 0,
        
        ofpifSimple = 1,
        
        ofpifExtended = 2,
    }
    
    /// <summary>
    /// Same ComImport pattern as the other wrappers: creatable coclass, reached through its listed
    /// interfaces, and methods forwarded to the COM object.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F771E8E5-C5F5-48F9-9F61-7013078B4938")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class OICFPLOYReceiptClass : IOICFPLOYReceipt, OICFPLOYReceipt {
        
        /// <summary>
        /// FileName is passed in only, as a BSTR; the bool comes from the COM object, and since
        /// there is no PreserveSig, a failing HRESULT throws before any bool is returned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(235)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SaveToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string FileName);
        
        [System.Runtime.InteropServices.DispIdAttribute(236)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool LoadFromFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string FileName);
    }
    
    /// <summary>
    /// Decimal parameters cross as COM CURRENCY, a 64-bit integer scaled by 10,000, so only four
    /// decimal places survive and magnitudes are limited to about 922,337,203,685,477.5807.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("E8110A88-C3FF-4D94-B529-6145BF7BBA65")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class OICFPMedicineIngredientsClass : IOICFPMedicineIngredients, OICFPMedicineIngredients {
        
        /// <summary>
        /// Arguments are positional, and Quantity and Price are both decimal, so swapping them
        /// compiles without any warning.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Currency)] decimal Quantity, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string QuantityUnit, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Currency)] decimal Price);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Delete([System.Runtime.InteropServices.InAttribute()] int i);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Clear();
    }
    
    /// <summary>
    /// Each line is its own bit, so several can be combined, for example mlRTS | mlDTR = 3.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("2A12E507-EBDE-45BD-9E3A-AF346F505EAB")]
    public enum OICFPModemLine {
        
        mlRTS = 1,
        
        mlDTR = 2,
        
        mlCTS = 4,
        
        mlDSR = 8,
    }
    
    /// <summary>
    /// default(OICFPModemLineState) is lsOff.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("E91ADAB7-49FF-4F6A-B323-D9D14B99FA87")]
    public enum OICFPModemLineState {
        
        lsOff = 0,
        
        lsOn = 1,
    }
    
    /// <summary>
    /// Most members are distinct single bits from 1 up to 2^20 and combine with OR; nfpiThin is the
    /// one exception.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("8E4EF849-3DE2-4AF8-B6E0-17C67DBF2EA9")]
    public enum OICFPNonFiscaPrintoutItemFlags {
        
        nfpiBold = 1,
        
        nfpiInverse = 2,
        
        nfpiCenter = 4,

        nfpiRight = 8,
        
        nfpiUnderline = 16, 
        
        nfpiHigh = 32,
        
        nfpiWide = 64,
        
        nfpiFontSet2 = 128,
        
        nfpiEmptyLine = 256,
        
        nfpiLastReceiptNumber = 512,
        
        nfpiGraphic = 1024,

        nfpiBarCode = 2048,
        
        nfpiQRCode = 4096,
        
        nfpiSkipResultChecking = 8192,
        
        nfpiVeryHigh = 16384,
        
        nfpiVeryWide = 32768,
        
        nfpiLeftMargin = 65536,

        nfpiECopyMasked = 131072,

        nfpiBig = 262144,

        nfpiSmall = 524288,

        /// <summary>
        /// 12 is nfpiCenter | nfpiRight (4 | 8), so a value holding nfpiThin cannot be told apart
        /// from Center plus Right; (flags &amp; nfpiThin) != 0 is already true for nfpiCenter
        /// alone, while HasFlag(nfpiThin) needs both bits.
        /// </summary>
        nfpiThin = 12,

        nfpiSetLineCharCount = 1048576,
    }
    
    /// <summary>
    /// Add returns an int from the COM object, and Delete takes a plain int i; both go through the
    /// listed interfaces like the other wrappers.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("5D0D4B76-539A-4181-8D6C-DF5C174E0EBC")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class OICFPOptionsClass : IOICFPOptions, OICFPOptions {
        
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Add();
        
        [System.Runtime.InteropServices.DispIdAttribute(205)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Delete([System.Runtime.InteropServices.InAttribute()] int i);
        
        [System.Runtime.InteropServices.DispIdAttribute(206)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Clear();
    }
    
    /// <summary>
    /// Named values are 0, 1, 2 and 9; 3 to 8 have no member here and print as numbers.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F8EEBC78-748B-4EEE-97CD-B2B85DE1D78B")]
    public enum OICFPPC2NotificationAction {
        
        ofpnaSetDefaults = 0,
        
        ofpnaSetToPowerOff = 1,
        
        ofpnaSetAndStore = 2,
        
        ofpnaReadInfo = 9,
    }
    
    /// <summary>
    /// Each mode is a distinct bit from 1 up to 8192, so modes combine with OR, for example
    /// ofpnmOpenReceipt | ofpnmCloseReceipt = 2 + 16 = 18.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("C722736C-6827-4D77-A545-322916FE8C5D")]
    public enum OICFPPC2NotificationMode {
        
        ofpnmPowerOn = 1,
        
        ofpnmOpenReceipt = 2,
        
        ofpnmReceiptItem = 4,
        
        ofpnmPaymentForm = 8,
        
        ofpnmCloseReceipt = 16,
        
        ofpnmPP1DataAvailable = 32,
        
        ofpnmPP1AllDataSent = 64,
        
        ofpnmPP1LineStateChanged = 128,
        
        ofpnmPP2DataAvailable = 256,
        
        ofpnmPP2AllDataSent = 512,
        
        ofpnmPP2LineStateChanged = 1024,
        
        ofpnmOpenPrintout = 2048,
        
        ofpnmClosePrintout = 4096,
        
        ofpnmPowerOff = 8192,
    }
    
    /// <summary>
    /// Values run from -1 to 1, so default(OICFPPCLockMode) is 0, which is ofplmLockPCAfterReceipt
    /// and not ofplmNoLockPC.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("C9FDAF4D-0E36-40BB-AC09-A48DAF05C3DD")]
    public enum OICFPPCLockMode {
        
        ofplmNoLockPC = -1,
        
        ofplmLockPCAfterReceipt = 0,
        
        ofplmLockAfterOtherPrintout = 1,
    }
    
    /// <summary>
    /// Same Reset and AsString pair as OICFPFiscalMemoryRecordClass, but under DispIds 207 and 208;
    /// DispIds are resolved per interface, so the numbers do not have to match across classes.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("389E6139-3612-428F-9721-2F0F72857A3E")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class OICFPPLUClass : IOICFPPLU, OICFPPLU {
        
        [System.Runtime.InteropServices.DispIdAttribute(207)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
        
        [System.Runtime.InteropServices.DispIdAttribute(208)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)]
        public virtual extern string AsString();
    }
    
    /// <summary>
    /// This class uses DispId 236 for SaveToFile, while OICFPLOYReceiptClass uses 236 for
    /// LoadFromFile; the two do not clash, because each id is looked up on its own interface.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("2875A9D6-48E3-4CC2-B6DB-C7CE45D5091A")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class OICFPPRPReceiptClass : IOICFPPRPReceipt, OICFPPRPReceipt {
        
        [System.Runtime.InteropServices.DispIdAttribute(236)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool SaveToFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string FileName);
        
        [System.Runtime.InteropServices.DispIdAttribute(237)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool LoadFromFile([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string FileName);
    }
    
    /// <summary>
    /// default(OICFPPaperQuantity) is ofppqInsufficient.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("125492EC-349A-426A-827A-1EBE113C8E9C")]
    public enum OICFPPaperQuantity {
        
        ofppqInsufficient = 0,
        
        ofppqSufficient = 1,
    }
    
    /// <summary>
    /// Three operations numbered 0 to 2; default(OICFPPaymentOperation) is ofpoDayOpen.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("86AA6000-A41C-4205-97C2-EED12B7CE81E")]
    public enum OICFPPaymentOperation {
        
        ofpoDayOpen = 0,
        
        ofpoPayIn = 1,
        
        ofpoPayOut = 2,
    }
    
    /// <summary>
    /// Numbering starts at 1, so 0 has no member here.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("FB2CC916-0D0F-418E-A983-520C227312CB")]
    public enum OICFPPaymentType {
        
        ofptCard = 1,
        
        ofptCheque = 2,
        
        ofptVoucher = 3,
        
        ofptCredit = 4,
        
        ofptTransfer = 5,
        
        ofptAccount = 6,
        
        ofptEuro = 7,
        
        ofptCash = 8,
        
        ofptForeignCash = 9,
        
        ofptOther = 10,

        ofptMobile = 11,
    }
    
    /// <summary>
    /// This numbering starts at cash = 0 and differs from OICFPPaymentType, agreeing only for card,
    /// cheque and voucher (1 to 3); a cast maps ofptCredit (4) to ofppvtTransfer and ofptCash (8)
    /// to an unnamed value.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("D8007B29-C7BE-4385-A4CD-E4C8383E545F")]
    public enum OICFPPaymentValueType {
        
        ofppvtCash = 0,
        
        ofppvtCard = 1,
        
        ofppvtCheque = 2,
        
        ofppvtVoucher = 3,
        
        ofppvtTransfer = 4,
        
        ofppvtDepositIn = 5,
        
        ofppvtDepositOut = 6,
        
        ofppvtRest = 7,
    }
    
    /// <summary>
    /// Add takes 14 positional arguments, six strings and eight decimals, and the order must match
    /// exactly; decimals such as Price, Amount and Reimbursement share a type, so transposed
    /// arguments compile. Each decimal crosses as CURRENCY with four decimal places.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1E964316-7C6F-43AC-A430-B63CE6C32F72")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class OICFPPrescriptionClass : IOICFPPrescription, OICFPPrescription {
        
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string Prescription, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string Dose, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string Packet, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Currency)] decimal Quantity, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string QuantityUnit, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Currency)] decimal Price, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Currency)] decimal Amount, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Currency)] decimal Reimbursement, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Currency)] decimal Limit, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Currency)] decimal LimitAmount, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string TaxRateName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Currency)] decimal TaxAmount, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.Currency)] decimal Charge);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Delete([System.Runtime.InteropServices.InAttribute()] int i);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Clear();
    }
    
    /// <summary>
    /// Each member is a distinct bit from 1 up to 16384, for example ofpfPatient | ofpfDoctor = 128
    /// + 256 = 384; the ofpf prefix and the value 1 are shared with OICFPFeature, so only the enum
    /// type keeps them apart.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("BF2B75A0-5353-4534-B3AD-0B42ADAEA7CB")]
    public enum OICFPPrintFlags {
        
        ofpfLimit = 1,
        
        ofpfOverLimit = 2,
        
        ofpfReimbursement = 4,
        
        ofpfBasicCharge = 8,
        
        ofpfExtraCharge = 16,
        
        ofpfProfit = 32,
        
        ofpfTaxaLaborum = 64,
        
        ofpfPatient = 128,
        
        ofpfDoctor = 256,
        
        ofpfReimburser = 512,
        
        ofpfTaker = 1024,
        
        ofpfMaker = 2048,
        
        ofpfSeller = 4096,
        
        ofpfProvince = 8192,
        
        ofpfAdvance = 16384,
    }
    
    /// <summary>
    /// These methods carry PreserveSig, so the runtime returns the native result directly instead
    /// of checking an HRESULT, and a failure shows up only in the returned bool, not as an
    /// exception.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("08FB4C68-D375-45DC-ACD0-05FAD271221A")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class OICFPPrintoutHeaderClass : IOICFPPrintoutHeader, OICFPPrintoutHeader {
        
        [System.Runtime.InteropServices.DispIdAttribute(203)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool AddLine();
        
        /// <summary>
        /// Index is a plain int passed in only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(204)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool DeleteLine([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(205)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool ClearLines();
    }
    
    [System.Runtime.InteropServices.GuidAttribute("6AA7046E-7DCC-4F7C-BC6F-07633CC920EC")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class OICFPPrintoutHeaderLineClass : IOICFPPrintoutHeaderLine, OICFPPrintoutHeaderLine {
        
        /// <summary>
        /// Kind is a plain int, so an enum value has to be cast explicitly to pass it; like the
        /// other members of this class, the bool comes straight from the native call because of
        /// PreserveSig.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(205)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool AdField([System.Runtime.InteropServices.InAttribute()] int Kind, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)] string Text);
        
        [System.Runtime.InteropServices.DispIdAttribute(206)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool DeleteField([System.Runtime.InteropServices.InAttribute()] int Index);
        
        [System.Runtime.InteropServices.DispIdAttribute(207)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool ClearFields();
    }
    
    /// <summary>
    /// Field kinds are numbered 1 to 8, so default(OICFPPrintoutHeaderLineFieldKind), which is 0,
    /// has no name.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("4C4B653C-88D9-408F-B11E-3CE8232F9D06")]
    public enum OICFPPrintoutHeaderLineFieldKind {
        
        ofpfkTaxPayerName = 1,
        
        ofpfkPostalCode = 2,
        
        ofpfkCity = 3,
        
        ofpfkBuildingNumber = 4,
        
        ofpfkFlatNumber = 5,
        
        ofpfkPostOfficeName = 6,
        
        ofpfkStreetName = 7,
        
        ofpfkOtherData = 8,
    }
    
    /// <summary>
    /// Each attribute is a distinct bit from 1 up to 64, for example fa2xHeight | fa2xWidth = 4 + 8
    /// = 12.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("40ECD968-6C23-4080-B71E-B15D65EF5198")]
    public enum OICFPPrintoutHeaderLineFontAttributes {
        
        faWideFont = 1,
        
        faBoldFont = 2,
        
        fa2xHeight = 4,
        
        fa2xWidth = 8,
        
        faInverse = 16,
        
        fa4xHeight = 32,
        
        fa4xWidth = 64,
    }
    
    /// <summary>
    /// AsString here carries PreserveSig, unlike OICFPReceiptClass.AsString, so a failing native
    /// call does not throw.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F71F2E1D-84CE-4C89-BAC0-CF8C2B068A14")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class OICFPPrnFiscalMemoryInfoClass : IOICFPPrnFiscalMemoryInfo, OICFPPrnFiscalMemoryInfo {

        [System.Runtime.InteropServices.DispIdAttribute(215)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)]
        public virtual extern string AsString();
    }
    
    /// <summary>
    /// Same PreserveSig form of AsString as the fiscal memory info class, under DispId 210.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0D99225E-3262-4175-9F23-3E42AAB83238")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class OICFPPrnGeneralInfoClass : IOICFPPrnGeneralInfo, OICFPPrnGeneralInfo {
        
        [System.Runtime.InteropServices.DispIdAttribute(210)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)]
        public virtual extern string AsString();
    }
    
    /// <summary>
    /// Without PreserveSig, a failing HRESULT from this AsString becomes a COMException.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("C1349616-DA2D-417B-BEF4-F7E71B982E78")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class OICFPReceiptClass : IOICFPReceipt, OICFPReceipt {
        
        [System.Runtime.InteropServices.DispIdAttribute(242)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(UnmanagedType.BStr)]
        public virtual extern string AsString();
    }
    
    /// <summary>
    /// Normal, without-cut, block and new modes are numbered 0 to 3, followed by one alias.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F1D4556B-0EFB-448C-AC08-FA114B40DBFC")]
    public enum OICFPReceiptEndType {
        
        ofpretNormal = 0,
        
        ofpretWithoutCut = 1,
        
        ofpretBlockMode = 2,
        
        ofpretNew = 3,

        /// <summary>
        /// This member shares the value 0 with ofpretNormal, so comparisons cannot tell the two
        /// apart, and ToString on 0 may return either name.
        /// </summary>
        OICFP_RECEND_CASH = 0,
    }
    
    /// <summary>
    /// Reset has no PreserveSig, so a failure raises an exception rather than passing unnoticed.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("39CFA02C-4220-4665-A93C-3E2D182CD1AE")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class OICFPReceiptItemClass : IOICFPReceiptItem, OICFPReceiptItem {
        
        [System.Runtime.InteropServices.DispIdAttribute(216)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Reset();
    }
    
    /// <summary>
    /// Add, Delete and Clear use DispIds 4 to 6 on this interface; Add returns an int from the COM
    /// object.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("D3EBA305-9470-4242-8116-B850FDA5D048")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class OICFPReceiptItemsClass : IOICFPReceiptItems, OICFPReceiptItems {
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int Add();
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Delete([System.Runtime.InteropServices.InAttribute()] int i);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern bool Clear();
    }
    
    /// <summary>
    /// default(OICFPReceiptMode) is ofprmOnline.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("953067DF-9F2A-4A14-892B-47128CAAD362")]
    public enum OICFPReceiptMode {
        
        ofprmOnline = 0,
        
        ofprmOffline = 1,
    }
    
    /// <summary>
    /// States are numbered 0 to 3, and default(OICFPReceiptState) is rsEmpty.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("0C63F3FA-84EB-4E06-B54A-4957506517BD")]
    public enum OICFPReceiptState {
        
        rsEmpty = 0,
        
        rsOpen = 1,
        
        rsClosed = 2,
        
        rsCancelled = 3,
    }
    
    /// <summary>
    /// default(OICFPReceiptSummaryType) is ofpstNormal.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("FF4EBB93-76EE-4F81-BD3F-FBF4676DC826")]
    public enum OICFPReceiptSummaryType {
        
        ofpstNormal = 0,
        
        ofpstShort = 1,
    }
    
    /// <summary>
    /// Four receipt kinds numbered 0 to 3; the ofprt prefix is also used by OICFPReportType.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9FF4C7EE-209C-4053-8E4D-D843B713C453")]
    public enum OICFPReceiptType {
        
        ofprtSale = 0,
        
        ofprtReturn = 1,
        
        ofprtContainerSale = 2,
        
        ofprtContainerReturn = 3,
    }
    
    /// <summary>
    /// ofprtFull here and ofprtSale in OICFPReceiptType are both 0, so an int taken from one enum
    /// and cast to the other changes meaning without any error.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("15E646E7-814C-4AC3-83EE-D90AA46C2603")]
    public enum OICFPReportType {
        
        ofprtFull = 0,
        
        ofprtSummary = 1,
        
        ofprtMonthlyFull = 2,
        
        ofprtMonthlySummary = 3,
        
        ofprtClearingFull = 4,
        
        ofprtClearingSummary = 5,
    }
}
