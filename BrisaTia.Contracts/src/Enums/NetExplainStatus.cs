
namespace BrisaTia.Contracts.Enums
{
    /// <summary>
    /// State of the service discovery: not started, running, done, or failed.
    /// </summary>
    public enum NetExplainStatus
    {
        NotStarted,
        Ongoing,
        Success,
        ErrorOccured,
        Failed
    }
}
