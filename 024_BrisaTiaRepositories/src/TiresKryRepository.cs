/*
 * Fetches option lists for tire filters, such as widths, seasons or load indexes, from the V2
 * TiresKry controller. Each of the eleven methods posts the same TiresKryQuery as a JSON body to
 * its own action. Each returns a Task of a dictionary with int keys and string values, decoded by
 * WebApiRepository. Calls share no state beyond the injected transport, so they can be issued in
 * any order.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using SyroZa.Entities.Query;
using BrisaTia.Contracts.Repositories;

namespace BrisaTia.Repositories
{
    public class TiresKryRepository : ITiresKryRepository
    {
        /// <summary>
        /// Set once in the constructor and used by every lookup. A failed request therefore
        /// surfaces as a faulted Task from whichever method made it.
        /// </summary>
        private readonly IWebApiRepository webApiRepository;

        public TiresKryRepository(IWebApiRepository webApiRepo)
        {
            webApiRepository = webApiRepo;
        }

        /// <summary>
        /// Posts to v2/tireskry/getdiameters/. The action names in this class are lower-cased when
        /// the path is built, so only their spelling reaches the URL.
        /// </summary>
        public Task<Dictionary<int, string>> GetDiameters(TiresKryQuery query)
        {
            return webApiRepository.Post<Dictionary<int, string>>("V2", "TiresKry", "GetDiameters", query);
        }

        public Task<Dictionary<int, string>> GetLoadIndexes(TiresKryQuery query)
        {
            return webApiRepository.Post<Dictionary<int, string>>("V2", "TiresKry", "GetLoadIndexes", query);
        }

        public Task<Dictionary<int, string>> GetManufacturers(TiresKryQuery query)
        {
            return webApiRepository.Post<Dictionary<int, string>>("V2", "TiresKry", "GetManufacturers", query);
        }

        public Task<Dictionary<int, string>> GetProfiles(TiresKryQuery query)
        {
            return webApiRepository.Post<Dictionary<int, string>>("V2", "TiresKry", "GetProfiles", query);
        }

        public Task<Dictionary<int, string>> GetPurposes(TiresKryQuery query)
        {
            return webApiRepository.Post<Dictionary<int, string>>("V2", "TiresKry", "GetPurposes", query);
        }

        public Task<Dictionary<int, string>> GetRunOnFlat(TiresKryQuery query)
        {
            return webApiRepository.Post<Dictionary<int, string>>("V2", "TiresKry", "GetRunOnFlat", query);
        }

        public Task<Dictionary<int, string>> GetSeasons(TiresKryQuery query)
        {
            return webApiRepository.Post<Dictionary<int, string>>("V2", "TiresKry", "GetSeasons", query);
        }

        public Task<Dictionary<int, string>> GetSpeedIndexes(TiresKryQuery query)
        {
            return webApiRepository.Post<Dictionary<int, string>>("V2", "TiresKry", "GetSpeedIndexes", query);
        }

        public Task<Dictionary<int, string>> GetStandards(TiresKryQuery query)
        {
            return webApiRepository.Post<Dictionary<int, string>>("V2", "TiresKry", "GetStandards", query);
        }

        public Task<Dictionary<int, string>> GetTreads(TiresKryQuery query)
        {
            return webApiRepository.Post<Dictionary<int, string>>("V2", "TiresKry", "GetTreads", query);
        }

        public Task<Dictionary<int, string>> GetWidths(TiresKryQuery query)
        {
            return webApiRepository.Post<Dictionary<int, string>>("V2", "TiresKry", "GetWidths", query);
        }       
    }
}
