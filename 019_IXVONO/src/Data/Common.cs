/*
 * Shared data definitions; the driver enum lists only MsSqlServer.
 */
namespace IXVONO.Data
{
    public static class Common
    {
        public enum DatabaseDriverType { MsSqlServer }
    }
}
