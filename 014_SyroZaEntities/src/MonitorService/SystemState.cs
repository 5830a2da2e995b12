/*
 * Monitored system health states; Unknown is the zero default.
 */
namespace SyroZa.Entities.MonitorService
{
    public enum SystemState
    {
        Unknown,
        Working,
        Broken,
    }
}
