/*
 * Holds credential inputs. AuthQuery carries a username and password, AadAuthQuery inherits them
 * and adds ClientAppId and Resource, and ChangePasswordQuery carries old and new passwords
 * separately.
 */
namespace SyroZa.Entities.Query
{
    public class AuthQuery
    {
        public string Username { get; set; }

        public string Password { get; set; }
    }

    public class AadAuthQuery : AuthQuery
    {
        public string ClientAppId { get; set; }

        public string Resource { get; set; }
    }

    public class ChangePasswordQuery
    {
        public string Username { get; set; }

        public string OldPassword { get; set; }
        public string NewPassword { get; set; }
    }
}
