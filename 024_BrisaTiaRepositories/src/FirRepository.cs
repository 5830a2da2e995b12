/*
 * Fetches the ERPFir list for a given kraj by sending a GET through the shared IWebApiRepository,
 * which handles URL building, headers and JSON decoding.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Threading.Tasks;
using SyroZa.Entities.ERP;
using BrisaTia.Contracts.Repositories;

namespace BrisaTia.Repositories
{
    public class FirRepository : IFirRepository
    {
        private readonly IWebApiRepository webApiRepository;

        public FirRepository(IWebApiRepository webApiRepo)
        {
            webApiRepository = webApiRepo;
        }

        public Task<IEnumerable<ERPFir>> GetAllFir(string kraj)
        {
            // The collection becomes the query string, so the request goes to
            // v2/fir/returnfirlist/?kraj= followed by the URL-encoded value.
            var args = new NameValueCollection
            {
                { "kraj", kraj }
            };
            return webApiRepository.Get<IEnumerable<ERPFir>>("V2", "Fir", "ReturnFirList", args);
        }
    }
}
