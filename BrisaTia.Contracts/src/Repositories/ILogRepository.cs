using System.Threading.Tasks;

namespace BrisaTia.Contracts.Repositories
{
    public interface ILogRepository
    {
        Task LogErrorAsync(object error);
    }
}
