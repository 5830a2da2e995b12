/*
 * Generic reply envelope: string status, integer status code and message around a typed Result.
 */
namespace oblaLio.Web.Shared.DTO
{
    public class ResponseStatus<TType>
    {
        public string Status { get; set; }
        public int StatusCode { get; set; }
        public string Message { get; set; }

        public TType Result { get; set; }
        
    }
}
