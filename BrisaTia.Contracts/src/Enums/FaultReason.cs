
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
        NoInternetConnection,
        WcfFailureException
    }
}
