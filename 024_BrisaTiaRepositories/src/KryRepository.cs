/*
 * Sends Kry catalogue queries (top level, root, groups, parameters and parameter info) to the web
 * API's V2 Kry actions. Each method forwards its query unchanged and returns the deserialized
 * result.
 */
using System.Collections.Generic;
using BrisaTia.Contracts.Repositories;
using System.Threading.Tasks;
using SyroZa.Entities.Query;
using SyroZa.Entities.Kry;


namespace BrisaTia.Repositories
{
    public class KryRepository : IKryRepository
    {
        private readonly IWebApiRepository webApiRepository;
        #region Default Constructor

        public KryRepository(IWebApiRepository webApiRepo)
        {
            webApiRepository = webApiRepo;
        }

        #endregion

        public Task<IEnumerable<NazGru>> GetKryTop(KryQuery query)
        {
            return webApiRepository.Post<IEnumerable<NazGru>>("V2", "Kry", "GetKryTop", query);
        }

        public Task<IEnumerable<NazGru>> GetKryRoot()
        {
            // The root list takes no query, so a null request body is posted.
            return webApiRepository.Post<IEnumerable<NazGru>>("V2", "Kry", "GetKryRoot", null);
        }

        public Task<IEnumerable<KatNazwa>> GetKryGru(KryGruQuery query)
        {
            return webApiRepository.Post<IEnumerable<KatNazwa>>("V2", "Kry", "GetKryGru", query);
        }

        /// <summary>
        /// Parameters come back as name/value string pairs, not as an entity type.
        /// </summary>
        public Task<IEnumerable<KeyValuePair<string, string>>> GetKryParametry(KryParametryQuery query)
        {
            return webApiRepository.Post<IEnumerable<KeyValuePair<string, string>>>("V2", "Kry", "GetKryParametry", query);
        }
        public Task<IEnumerable<InfInfo>> GetKryParametryInfInfo(KryParametryInfInfoQuery query)
        {
            return webApiRepository.Post<IEnumerable<InfInfo>>("V2", "Kry", "GetKryParametryInfInfo", query);
        }
    }
}
