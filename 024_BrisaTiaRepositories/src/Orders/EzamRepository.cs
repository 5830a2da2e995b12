/*
 * Fetches ERP Ezam records by posting query objects to the V2 ERPEzam web API through the injected
 * IWebApiRepository; each method returns that repository's task unchanged.
 */
using SyroZa.Entities.Orders;
using SyroZa.Entities.Query;
using BrisaTia.Contracts.Repositories;
using BrisaTia.Shared.Args;
using Newtonsoft.Json;
using System.Threading.Tasks;
using SyroZa.Entities;

namespace BrisaTia.Repositories.Orders
{
    public class EzamRepository : IEzamRepository
    {
        private readonly IWebApiRepository webapiRepository;

        public EzamRepository(IWebApiRepository webapiRepository)
        {
            this.webapiRepository = webapiRepository;
        }
        /// <summary>
        /// GetEzamKh and GetEzamN differ only in the action name, the query type and the result
        /// type the reply is read into.
        /// </summary>
        public Task<ERPEzamkh> GetEzamKh(EzamkhQuery query)
        {
            return webapiRepository.Post<ERPEzamkh>("V2","ERPEzam","GetEzamKh", query);
        }

        public Task<ERPEzamn> GetEzamN(EzamnQuery query)
        {
            return webapiRepository.Post<ERPEzamn>("V2","ERPEzam","GetEzamN", query);
        }
    }
}
