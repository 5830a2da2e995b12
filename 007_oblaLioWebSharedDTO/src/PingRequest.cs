/*
 * Wraps a single operator name string as a request record.
 */
namespace oblaLio.Web.Shared.DTO
{
    public class PingRequest
    {
        public string OperatorName { get; set; }

    }
}
