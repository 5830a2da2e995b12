/*
 * Plain data record for one call: time, number, integer type code, cached name and integer
 * duration.
 */
using System;

namespace oblaLio.Web.Shared.DTO
{
   public class CallLogItem
    {
        public DateTime Date { get; set; }
        public string Number { get; set; }
        public int Type { get; set; }
        public string CachedName { get; set; }
        public int Duration { get; set; }
    }
}
