/*
 * Carries a UserName and a nullable ActiveToken flag, where null is distinct from false.
 */
using System.Xml.Serialization;

namespace SyroZa.Entities.Query
{
    public class UserTokensQuery
    {
        public string UserName { get; set; }

        public bool? ActiveToken { get; set; }
    }
}
