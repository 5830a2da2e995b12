namespace ReceiptPrinter
{
    /// <summary>
    /// Marks a printer class with more than the IReceiptBasic operations; Novitus implements it
    /// and adds no member of its own beyond IReceiptBasic and INip.
    /// </summary>
    public interface IReceiptExt
    {
    }
}
