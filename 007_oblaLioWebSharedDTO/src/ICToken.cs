/*
 * Wraps a single token string as a data record.
 */
namespace oblaLio.Web.Shared.DTO
{
    public class ICToken
    {
        public string Token { get; set; }
    }
}
