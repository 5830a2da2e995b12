using System.Runtime.InteropServices;

namespace JaldeVo
{
    // The coclass interfaces of the driver's type library: each carries the IID of its I-interface
    // and names the class that `new` creates, as the type library import declares them.
    [ComImport, Guid("6EA96D91-6FE3-454E-8D1C-04EDE221FEAC"), CoClass(typeof(OICFPAmountClass))] public interface OICFPAmount : IOICFPAmount { }
    [ComImport, Guid("9C71A45A-D7B2-4663-9BA4-0330C8233D77"), CoClass(typeof(OICFPAmountsClass))] public interface OICFPAmounts : IOICFPAmounts { }
    [ComImport, Guid("B245B4D7-5B0F-4FA9-A7D9-2D74044BB376"), CoClass(typeof(OICFPCounterClass))] public interface OICFPCounter : IOICFPCounter { }
    [ComImport, Guid("F64B4F18-96EF-46F0-8AD9-494AAE75B2CD"), CoClass(typeof(OICFPCountersClass))] public interface OICFPCounters : IOICFPCounters { }
    [ComImport, Guid("09F5323B-B249-43AB-85D6-E5101CCA3987"), CoClass(typeof(OICFPDepositsClass))] public interface OICFPDeposits : IOICFPDeposits { }
    [ComImport, Guid("E13BB266-9D6B-4FDA-AA3A-47076A3ACA6F"), CoClass(typeof(OICFPDeviceStatusClass))] public interface OICFPDeviceStatus : IOICFPDeviceStatus { }
    [ComImport, Guid("A99F3C61-FA95-4427-855C-B13563FEF71B"), CoClass(typeof(OICFPDiagnosticEventsClass))] public interface OICFPDiagnosticEvents : IOICFPDiagnosticEvents { }
    [ComImport, Guid("02E9DB00-A0AE-453F-BFE9-1217C419515E"), CoClass(typeof(OICFPEFTAuthorizationStatusClass))] public interface OICFPEFTAuthorizationStatus : IOICFPEFTAuthorizationStatus { }
    [ComImport, Guid("B98DC557-DEEC-4AC4-9518-8E37C3E33A46"), CoClass(typeof(OICFPEFTReceiptClass))] public interface OICFPEFTReceipt : IOICFPEFTReceipt { }
    [ComImport, Guid("239BBE4F-9DB1-4807-955E-713C590857E4"), CoClass(typeof(OICFPEFTReconciliationReportBegClass))] public interface OICFPEFTReconciliationReportBeg : IOICFPEFTReconciliationReportBeg { }
    [ComImport, Guid("8D7D6DB2-1F07-402B-8163-BB714F91921A"), CoClass(typeof(OICFPEFTReconciliationReportEndClass))] public interface OICFPEFTReconciliationReportEnd : IOICFPEFTReconciliationReportEnd { }
    [ComImport, Guid("DE12D25D-61F5-41EA-B66A-87FC862ED201"), CoClass(typeof(OICFPEFTReconciliationReportItemClass))] public interface OICFPEFTReconciliationReportItem : IOICFPEFTReconciliationReportItem { }
    [ComImport, Guid("085548E8-50F1-42F0-B397-D666756A55C9"), CoClass(typeof(OICFPFiscalMemoryRecordClass))] public interface OICFPFiscalMemoryRecord : IOICFPFiscalMemoryRecord { }
    [ComImport, Guid("8BFD91D7-6F97-41C8-B0AD-508C3F0DB327"), CoClass(typeof(OICFPLOYReceiptClass))] public interface OICFPLOYReceipt : IOICFPLOYReceipt { }
    [ComImport, Guid("17E764AD-188F-4D47-8DE9-B3B9DBC047B0"), CoClass(typeof(OICFPMedicineIngredientsClass))] public interface OICFPMedicineIngredients : IOICFPMedicineIngredients { }
    [ComImport, Guid("B612C60A-5493-4BCD-B38C-0E9DF7D31433"), CoClass(typeof(OICFPOptionsClass))] public interface OICFPOptions : IOICFPOptions { }
    [ComImport, Guid("0D21D1B2-C017-4648-AE95-49ED2AA2F259"), CoClass(typeof(OICFPPLUClass))] public interface OICFPPLU : IOICFPPLU { }
    [ComImport, Guid("0F848849-6793-44E2-BF9A-80C61567CCD1"), CoClass(typeof(OICFPPRPReceiptClass))] public interface OICFPPRPReceipt : IOICFPPRPReceipt { }
    [ComImport, Guid("23E68D18-8598-4318-80E5-93F09B298657"), CoClass(typeof(OICFPPrescriptionClass))] public interface OICFPPrescription : IOICFPPrescription { }
    [ComImport, Guid("C48E44BF-C22E-4917-9C8B-90EB95461B7A"), CoClass(typeof(OICFPPrintoutHeaderClass))] public interface OICFPPrintoutHeader : IOICFPPrintoutHeader { }
    [ComImport, Guid("74DF4943-3351-4A14-A64A-96A5C1545071"), CoClass(typeof(OICFPPrintoutHeaderLineClass))] public interface OICFPPrintoutHeaderLine : IOICFPPrintoutHeaderLine { }
    [ComImport, Guid("7909B13D-C53F-4FD6-AB0A-4822F84E3059"), CoClass(typeof(OICFPPrnFiscalMemoryInfoClass))] public interface OICFPPrnFiscalMemoryInfo : IOICFPPrnFiscalMemoryInfo { }
    [ComImport, Guid("A53AB581-FF4E-445A-8B24-6F12A49CE625"), CoClass(typeof(OICFPPrnGeneralInfoClass))] public interface OICFPPrnGeneralInfo : IOICFPPrnGeneralInfo { }
    [ComImport, Guid("5B8E8781-5B9D-459F-9752-612923071A5D"), CoClass(typeof(OICFPReceiptClass))] public interface OICFPReceipt : IOICFPReceipt { }
    [ComImport, Guid("767175F5-D224-4BE0-BAE6-F4975D171A94"), CoClass(typeof(OICFPReceiptItemClass))] public interface OICFPReceiptItem : IOICFPReceiptItem { }
    [ComImport, Guid("43F23E86-BD4F-4B5D-9D4B-298584573B91"), CoClass(typeof(OICFPReceiptItemsClass))] public interface OICFPReceiptItems : IOICFPReceiptItems { }
    [ComImport, Guid("0661B936-8DCA-4E2A-97DA-785A03336C2E"), CoClass(typeof(OICFPVariantListClass))] public interface OICFPVariantList : IOICFPVariantList { }

    [ComImport, Guid("50CD355C-955A-4387-ABB9-67CFE23307C5"), CoClass(typeof(PELSATRAFiscalPrinterClass))]
    public interface PELSATRAFiscalPrinter : IOICFiscalPrinter, IOICFiscalPrinterEvents_Event { }
    [ComImport, Guid("29C9F840-ED13-461F-9E3F-05301D7ADC8C"), CoClass(typeof(PELSATRAPrnInfoClass))]
    public interface PELSATRAPrnInfo : IOICPrnInfo { }

    /// <summary>
    /// Event source side of IOICFiscalPrinterEvents. The printer class declares no events, so it is empty.
    /// </summary>
    [ComVisible(false)] public interface IOICFiscalPrinterEvents_Event { }
}
