using System.Collections.Generic;
using System.Threading.Tasks;
using SyroZa.Entities.PriceList;
using SyroZa.Entities.Query;

namespace BrisaTia.Contracts.Repositories
{
    public interface IPriceListRepository
    {
        Task<List<TreePriceListGru>> GetTreePriceListGru(BaseQuery query);
        Task<List<TreePriceListGru>> GetResultPricelistGroup(ResultPricelistGroupQuery query);
    }
}
