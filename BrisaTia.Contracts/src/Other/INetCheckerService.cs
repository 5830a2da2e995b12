
namespace BrisaTia.Contracts.Other
{
    public interface INetCheckerService
    {
        bool CheckIfInternetAvailable();
    }
}
