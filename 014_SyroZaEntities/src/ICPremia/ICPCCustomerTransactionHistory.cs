/*
 * Describes one customer transaction history entry with a typed date and amount and a single
 * nested ICPCCustomerTransactionHistoryItem, so each entry carries at most one document.
 */
using System;

namespace SyroZa.Entities.ICPremia
{
    public class ICPCCustomerTransactionHistory
    {
        public DateTime Data { get; set; }
        public string Filia { get; set; }
        public string NrKarty { get; set; }
        public string IdTransakcji { get; set; }
        public double WartoscTransakcji { get; set; }
        public string NrKp { get; set; }
        public ICPCCustomerTransactionHistoryItem Dokument { get; set; }
    }
}
