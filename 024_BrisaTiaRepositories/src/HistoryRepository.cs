/*
 * Sends history queries to the web API's V2 History actions. Clearing and adding return a Task
 * with no result, and reading returns the deserialized history entries.
 */
using System.Collections.Generic;
using BrisaTia.Contracts.Repositories;
using System.Threading.Tasks;
using SyroZa.Entities.Query;
using SyroZa.Entities.Azure;

namespace BrisaTia.Repositories
{
    public class HistoryRepository : IHistoryRepository
    {
        private IWebApiRepository webapiRepository;

        public HistoryRepository(IWebApiRepository webapiRepository)
        {
            this.webapiRepository = webapiRepository;
        }

        public Task ClearHistory(HistoryQuery query)
        {
            return this.webapiRepository.Post("V2", "History", "ClearHistory", query);
        }

        public Task AddHistory(HistoryAddQuery query)
        {
            return this.webapiRepository.Post("V2", "History", "AddHistory", query);
        }

        public Task<IEnumerable<HistoryEntity>> GetHistory(HistoryQuery query)
        {
            // Unlike the two calls above, this call passes a fifth argument to Post, given here as
            // null.
            return this.webapiRepository.Post<IEnumerable<HistoryEntity>>("V2", "History", "GetHistory", query, null);
        }
    }
}
