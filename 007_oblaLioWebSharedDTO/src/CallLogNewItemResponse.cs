/*
 * Plain reply record with status and message strings, a timestamp and an integer count.
 */
using System;

namespace oblaLio.Web.Shared.DTO
{
   public class CallLogNewItemResponse
    {
       public string Status { get; set; }
       public string Message { get; set; }
       public DateTime NewestCallLogItem { get; set; }
       public int Count { get; set; }
    }
}
