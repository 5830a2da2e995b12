/*
 * Carries only a username and password as settable strings, both null until assigned.
 */
namespace SyroZa.Repositories.Query
{
    public class AuthQuery
    {
        public string Username { get; set; }
        public string Password { get; set; }
    }
}
