using System.Collections.Generic;
using System.Threading.Tasks;
using SyroZa.Entities.Query;
using SyroZa.Entities.Result;

namespace BrisaTia.Contracts.Repositories
{
    public interface IStaCenRepository
    {
        Task<IEnumerable<StaCenResult>> GetStaCen(StaCenQuery query);
        Task<IEnumerable<StaCenResult>> GetSta(StaQuery query);
        Task<IEnumerable<StaCenResult>> GetCen(StaCenQuery query);
    }
}
