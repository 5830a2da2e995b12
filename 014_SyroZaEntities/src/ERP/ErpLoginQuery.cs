/*
 * Carries the username and password sent for an ERP login request.
 */
namespace SyroZa.Entities.ERP
{
    public class ErpLoginQuery
    {
        public string Username { get; set; }

        public string Password { get; set; }
    }
}
