/*
 * Carries a total with its currency and limit, plus a title, a message and an AllowSend flag; no
 * logic.
 */
namespace SyroZa.Entities.Orders
{
    public class TotalPriceInfo
    {
        public decimal Total { get; set; }
        public string Currency { get; set; }
        public decimal Limit { get; set; }
        public string Title { get; set; }
        public string Message { get; set; }
        public bool AllowSend { get; set; }
    }
}
