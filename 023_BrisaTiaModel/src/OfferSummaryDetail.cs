/*
 * Holds the summary of one offer: identifier, order number, nullable net and gross totals, item
 * count as text and currency. It carries the same members as the estimate summary minus the
 * estimate number and rate table, and Reset returns it to an empty state.
 */
using BrisaTia.Contracts.Model;

namespace BrisaTia.Model
{
    public class OfferSummaryDetail : ISummaryDetail
    {
        private string id;

        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        private string orderNo;
        public string OrderNo
        {
            get { return orderNo; }
            set { orderNo = value; }
        }

        private decimal? grossTotalPayment;
        public decimal? GrossTotalPayment
        {
            get { return grossTotalPayment; }
            set { grossTotalPayment = value; }
        }

        private decimal? netTotalPayment;
        public decimal? NetTotalPayment
        {
            get { return netTotalPayment; }
            set { netTotalPayment = value; }
        }

        private string itemsCount;
        public string ItemsCount
        {
            get { return itemsCount; }
            set { itemsCount = value; }
        }

        private string currency;
        public string Currency
        {
            get { return currency; }
            set { currency = value; }
        }

        /// <summary>
        /// Totals become 0 rather than null, and Id keeps its value across a reset.
        /// </summary>
        public void Reset()
        {
            this.Currency = string.Empty;
            this.GrossTotalPayment = 0;
            this.NetTotalPayment = 0;
            this.OrderNo = string.Empty;
            this.ItemsCount = string.Empty;
            this.Currency = string.Empty;
        }
    }
}
