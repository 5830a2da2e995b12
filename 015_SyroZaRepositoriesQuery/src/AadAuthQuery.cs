/*
 * Carries a username, password, client application id and resource as settable strings, each null
 * until assigned.
 */
namespace SyroZa.Repositories.Query
{
    public class AadAuthQuery
    {
        public string Username { get; set; }
        public string Password { get; set; }
        public string ClientAppId { get; set; }
        public string Resource { get; set; }
    }
}
