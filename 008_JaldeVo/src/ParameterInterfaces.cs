namespace JaldeVo
{
    // Object types of the driver that travel only as arguments and results of IOICFiscalPrinter.
    // Their members are not used here, except the receipt summary's.
    public interface OICFPAnimationSchedule { }
    public interface OICFPCardTransaction { }
    public interface OICFPCashReport { }
    public interface OICFPCashierReport { }
    public interface OICFPDeposit { }
    public interface OICFPEFTAuthorization { }
    public interface OICFPEFTDetailedReportBeg { }
    public interface OICFPEFTDetailedReportEnd { }
    public interface OICFPEFTDetailedReportItem { }
    public interface OICFPEFTFinalization { }
    public interface OICFPEFTPeKaOReportBeg { }
    public interface OICFPEFTPeKaOReportEnd { }
    public interface OICFPEFTPeKaOReportItem { }
    public interface OICFPEFTSummaryReportBeg { }
    public interface OICFPEFTSummaryReportEnd { }
    public interface OICFPEFTSummaryReportItem { }
    public interface OICFPInvoiceCloseParameters { }
    public interface OICFPInvoiceItem { }
    public interface OICFPInvoiceOpenParameters { }
    public interface OICFPLOYCustomerPassword { }
    public interface OICFPLOYCustomerRegistration { }
    public interface OICFPLOYDetailedReportBeg { }
    public interface OICFPLOYDetailedReportEnd { }
    public interface OICFPLOYDetailedReportItem { }
    public interface OICFPLOYInitializationReport { }
    public interface OICFPLOYOptionsReportItem { }
    public interface OICFPLOYParametersReportBeg { }
    public interface OICFPLOYParametersReportEnd { }
    public interface OICFPLOYParametersReportItem { }
    public interface OICFPLOYSummaryReportBeg { }
    public interface OICFPLOYSummaryReportEnd { }
    public interface OICFPLOYSummaryReportItem { }
    public interface OICFPMedicine { }
    public interface OICFPNonFiscalPrintoutCloseParameters { }
    public interface OICFPNonFiscalPrintoutOpenParameters { }
    public interface OICFPOrder { }
    public interface OICFPPRPReportBeg { }
    public interface OICFPPRPReportEnd { }
    public interface OICFPPRPReportItem { }
    public interface OICFPPayment { }
    public interface OICFPPaymentValues { }
    public interface OICFPSDIDFile { }
    public interface OICFPStaff { }
    public interface OICFPTaxRateNames { }
    public interface OICFPTaxRates { }
    public interface OICFPValuation { }

    /// <summary>
    /// Closing data of a receipt (IOICFiscalPrinter.CreateReceiptSummary, CloseReceiptEx2): its
    /// amounts, system number, receipt discount and the way the receipt ends.
    /// </summary>
    public interface OICFPReceiptSummary
    {
        OICFPAmounts Amounts { get; }
        string SystemNumber { get; set; }
        OICFPDiscountType DiscountType { get; set; }
        double DiscountValue { get; set; }
        OICFPReceiptEndType EndType { get; set; }
    }

    /// <summary>
    /// Qualifier of an amount in a receipt summary; its numbers are the AmountType codes of
    /// OICFPAmountType (a total is ofpatTotal).
    /// </summary>
    public enum OICFPAmountQualifier
    {
        OICFP_AQ_TOTAL = 7,
    }
}
