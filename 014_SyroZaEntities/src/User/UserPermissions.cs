/*
 * Holds one Department string and no other permission data.
 */
namespace SyroZa.Entities.User
{
    public class UserPermissions
    {
        public string Department { get; set; }
    }
}
