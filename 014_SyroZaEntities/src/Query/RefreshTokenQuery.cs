/*
 * Carries a refresh token string together with the client app id.
 */
using System.Xml.Serialization;

namespace SyroZa.Entities.Query
{
    public class RefreshTokenQuery
    {
        public string RefreshToken { get; set; }
        public string ClientAppId { get; set; }
    }
}
