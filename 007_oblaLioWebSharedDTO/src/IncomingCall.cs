/*
 * Wraps a single phone number string as a data record.
 */
namespace oblaLio.Web.Shared.DTO
{
   public class IncomingCall
    {
        public string Number { get; set; }
    }
}
