/*
 * Holds the summary of one estimate: identifiers, order and estimate numbers, nullable net and
 * gross totals, the item count as text, currency and a table of hourly rates keyed by string.
 * Reset returns it to an empty state for reuse.
 */
using System.Collections.Generic;
using BrisaTia.Contracts.Model;
using BrisaTia.Entities;

namespace BrisaTia.Model
{
    public class EstimateSummaryDetail : ISummaryDetail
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

        private string estimateNo;
        public string EstimateNo
        {
            get { return estimateNo; }
            set { estimateNo = value; }
        }

        /// <summary>
        /// Created with the object and replaced only through the setter; Reset clears the current
        /// instance in place, so a dictionary a caller assigned is emptied too.
        /// </summary>
        private Dictionary<string, decimal> estimatesRatePerHour = new Dictionary<string, decimal>();
        public Dictionary<string, decimal> EstimatesRatePerHour
        {
            get { return estimatesRatePerHour; }
            set { estimatesRatePerHour = value; }
        }

        /// <summary>
        /// Totals become 0 rather than null, and Id keeps its value.
        /// </summary>
        public void Reset()
        {
            this.Currency = string.Empty;
            this.GrossTotalPayment = 0;
            this.NetTotalPayment = 0;
            this.OrderNo = string.Empty;
            this.ItemsCount = string.Empty;
            this.Currency = string.Empty;
            this.EstimateNo = string.Empty;
            this.estimatesRatePerHour.Clear();
        }
    }
}
