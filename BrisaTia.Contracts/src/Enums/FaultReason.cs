
namespace BrisaTia.Contracts.Enums
{
    /// <summary>
    /// Why the service discovery failed.
    /// </summary>
    public enum FaultReason
    {
        NoError,
        ServiceNotAvailable,
        InternetNotAvailable,
        // NetExplainer sets the two names above; AadAuthenticator reads them under these.
        NoInternetConnection = InternetNotAvailable,
        WcfFailureException = ServiceNotAvailable
    }
}
