/*
 * Plain record joining one call's time, duration, number, integer type and contact name with an
 * integer id, an operator's code and full name, and a customer's id and name.
 */
using System;

namespace oblaLio.Web.Shared.DTO
{
   public class CallLogResponse
    {
        public int Id { get; set; }
        public string OperatorCode { get; set; }
        public string OperatorFullName { get; set; }
        public int CustomerId { get; set; }
        public string CustomerName { get; set; }
        public DateTime Date { get; set; }
        public int Duration { get; set; }
        public string Number { get; set; }
        public int Type { get; set; }
        public string ContactName { get; set; }
    }
}
