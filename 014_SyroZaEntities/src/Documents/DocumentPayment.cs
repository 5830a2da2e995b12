/*
 * Holds one payment made against a document: number, date, an amount with its currency code, a
 * second amount and code pair with a Pln suffix, and a method string.
 */
using System;

namespace SyroZa.Entities.Documents {
    public class DocumentPayment {
		public string Number { get; set; }
        public DateTime Date { get; set; }
        public decimal Amount { get; set; }
        public string WalKod { get; set; }
        public decimal AmountPln { get; set; }
        public string WalKodPln { get; set; }
        public string Method { get; set; }
    }
}
