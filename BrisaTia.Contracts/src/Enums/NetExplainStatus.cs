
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
        // NetExplainer reports a failed discovery as ErrorOccured; AadAuthenticator reads it as Failed.
        Failed = ErrorOccured
    }
}
