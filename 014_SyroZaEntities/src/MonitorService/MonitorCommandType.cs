/*
 * Monitor commands, including a state-change notice; Subscribe is zero.
 */
namespace SyroZa.Entities.MonitorService
{
    public enum MonitorCommandType
    {
        Subscribe,
        Unsubscribe,
        StateChanged
    }
}
