using System.Collections.Generic;
using System.Threading.Tasks;
using SyroZa.Entities.Azure;
using SyroZa.Entities.Query;

namespace BrisaTia.Contracts.Repositories
{
    public interface IHistoryRepository
    {
        Task ClearHistory(HistoryQuery query);
        Task AddHistory(HistoryAddQuery query);
        Task<IEnumerable<HistoryEntity>> GetHistory(HistoryQuery query);
    }
}
