using System.Collections.Generic;
using System.Threading.Tasks;
using SyroZa.Entities.Common;
using SyroZa.Entities.Query;

namespace BrisaTia.Contracts.Repositories
{
    public interface IKthRepository
    {
        Task<List<KthNaz>> GetAllProd(BaseQuery query);
        Task<List<KthNaz>> GetResultPricelistProd(ResultPricelistBaseQuery query);
    }
}
