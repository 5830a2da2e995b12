/*
 * Reply record pairing a LockType with a value string and a message.
 */
namespace oblaLio.Web.Shared.DTO
{
    public class LockResponse
    {
        public LockType LockType { get; set; }
        public string LockValue { get; set; }
        public string Message { get; set; }
    }
}
