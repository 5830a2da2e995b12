/*
 * Lock categories; none is zero and thus the default value.
 */
namespace oblaLio.Web.Shared.DTO
{
    public enum LockType
    {
        none,
        info,
        nip,
        lic,
        db,
        ver
    }
}
