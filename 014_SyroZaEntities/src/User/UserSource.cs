/*
 * Sources a user record can come from; Undefined is zero.
 */
namespace SyroZa.Entities.User
{
    public enum UserSource
    {
        Undefined,
        AD,
        IckoAadUser,
        ERP
    }
}
