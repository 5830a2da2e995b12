/*
 * Systems known to the monitor; Erp is the zero default.
 */
namespace SyroZa.Entities.MonitorService
{
    public enum MonitorSystem
    {
        Erp,
        Oebs,
    }
}
