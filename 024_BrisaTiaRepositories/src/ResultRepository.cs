/*
 * Forwards each result query to the V2 Result controller as a JSON POST and returns the decoded
 * List<Result> as a task. The methods differ only in the query type they accept and the action
 * name, which WebApiRepository lower-cases into the path, e.g. v2/result/getresultcatalogue/.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using SyroZa.Entities.Query;
using SyroZa.Entities.Result;
using BrisaTia.Contracts.Repositories;

namespace BrisaTia.Repositories
{
    public class ResultRepository : IResultRepository
    {
        /// <summary>
        /// This is the only collaborator and the class keeps no other state. Each call passes
        /// straight through, and any failure shows up in the returned Task.
        /// </summary>
        private readonly IWebApiRepository webapiRepository;

        public ResultRepository(IWebApiRepository webapiRepository)
        {
            this.webapiRepository = webapiRepository;
        }

        public Task<List<Result>> GetResultCatalogue(ResultCatalogueQuery query)
        {
            return webapiRepository.Post<List<Result>>("V2", "Result", "GetResultCatalogue", query);
        }

        public Task<List<Result>> GetCrossReference(CrossReferenceQuery query)
        {
            return webapiRepository.Post<List<Result>>("V2", "Result", "GetCrossReference", query);
        }

        public Task<List<Result>> GetResultPricelist(ResultPricelistQuery query)
        {
            return webapiRepository.Post<List<Result>>("V2", "Result", "GetResultPricelist", query);
        }

        public Task<List<Result>> GetResultCriteria(ResultCriteriaQuery query)
        {
            return webapiRepository.Post<List<Result>>("V2", "Result", "GetResultCriteria", query);
        }

        public Task<List<Result>> GetResultUniversal(ResultUniversalQuery query)
        {
            return webapiRepository.Post<List<Result>>("V2", "Result", "GetResultUniversal", query);
        }
    }
}
