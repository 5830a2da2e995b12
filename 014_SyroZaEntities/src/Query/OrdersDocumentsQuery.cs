/*
 * Carries a KhKod with a DateFrom to DateTo range. The constructor assigns nothing, so unset dates
 * stay at DateTime.MinValue.
 */
using System;

namespace SyroZa.Entities.Query
{
    public class OrdersDocumentsQuery
    {
        public OrdersDocumentsQuery()
        {
        }
        public string KhKod { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public bool IncludeRecipientsDocuments { get; set; }
    }
}
