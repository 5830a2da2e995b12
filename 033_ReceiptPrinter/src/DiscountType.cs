namespace ReceiptPrinter
{
    public enum DiscountType
    {
        None,
        /// <summary>
        /// Discount is a money amount, not a percentage.
        /// </summary>
        Cash,
        /// <summary>
        /// Discount is a percentage, expected to be at most 100.
        /// </summary>
        Precentage,
        /// <summary>
        /// The name callers of newer versions use for Cash (034).
        /// </summary>
        Amount = Cash
    }
}
