/*
 * Database health states, with UNKNOWN as the zero default.
 */
namespace SyroZa.Entities.Enum
{
    public enum DBStatus
    {
        UNKNOWN,
        HEALTHY,
        BROKEN,
        DOWN
    }
}
