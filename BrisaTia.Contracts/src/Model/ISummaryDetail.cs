
namespace BrisaTia.Contracts.Model
{
    public interface ISummaryDetail
    {
        string Id { get; set; }
        string OrderNo { get; set; }
        decimal? GrossTotalPayment { get; set; }
        decimal? NetTotalPayment { get; set; }
        string ItemsCount { get; set; }
        string Currency { get; set; }

        void Reset();
    }
}
