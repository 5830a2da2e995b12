using System.Threading.Tasks;
using SyroZa.Entities.Query;

namespace BrisaTia.Contracts.Repositories
{
    public interface IVinRepository
    {
        Task InsertVin(VinTypQuery query);
    }
}
