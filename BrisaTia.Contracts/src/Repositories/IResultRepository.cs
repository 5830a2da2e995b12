using System.Collections.Generic;
using System.Threading.Tasks;
using SyroZa.Entities.Query;
using SyroZa.Entities.Result;

namespace BrisaTia.Contracts.Repositories
{
    public interface IResultRepository
    {
        Task<List<Result>> GetResultCatalogue(ResultCatalogueQuery query);
        Task<List<Result>> GetCrossReference(CrossReferenceQuery query);
        Task<List<Result>> GetResultPricelist(ResultPricelistQuery query);
        Task<List<Result>> GetResultCriteria(ResultCriteriaQuery query);
        Task<List<Result>> GetResultUniversal(ResultUniversalQuery query);
    }
}
