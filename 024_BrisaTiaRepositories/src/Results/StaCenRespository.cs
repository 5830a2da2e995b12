/*
 * Loads StaCen results from the V2 StaCen web API by posting the given query through a
 * WebApiRepository; all three methods return a task of StaCenResult items.
 */
using SyroZa.Entities.Query;
using SyroZa.Entities.Result;
using BrisaTia.Contracts.Repositories;
using BrisaTia.Repositories.Helpers;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BrisaTia.Repositories.Results
{
    public class StaCenRespository : IStaCenRepository
    {
        private readonly WebApiRepository webApiRepo;
        /// <summary>
        /// Takes the concrete WebApiRepository class rather than an interface.
        /// </summary>
        public StaCenRespository(WebApiRepository webApiRepo)
        {
            this.webApiRepo = webApiRepo;
        }     

        public Task<IEnumerable<StaCenResult>> GetStaCen(StaCenQuery query)
        {
            return webApiRepo.Post<IEnumerable<StaCenResult>>("V2", "StaCen", "GetStaCen", query);
        }
        /// <summary>
        /// GetSta is the only method that takes a StaQuery; GetStaCen and GetCen share StaCenQuery.
        /// </summary>
        public Task<IEnumerable<StaCenResult>> GetSta(StaQuery query)
        {
            return webApiRepo.Post<IEnumerable<StaCenResult>>("V2", "StaCen", "GetSta", query);
        }
        public Task<IEnumerable<StaCenResult>> GetCen(StaCenQuery query)
        {
            return webApiRepo.Post<IEnumerable<StaCenResult>>("V2", "StaCen", "GetCen", query);
        }

    }
}
