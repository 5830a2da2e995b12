/*
 * Sends a VIN record to the web API's V2 VinTyp InsertVin action and returns a Task with no
 * result.
 */
using System.Threading.Tasks;
using BrisaTia.Contracts.Repositories;
using SyroZa.Entities.Query;

namespace BrisaTia.Repositories
{
    public class VinRepository : IVinRepository
    {
        private IWebApiRepository webapiRepository;

        public VinRepository(IWebApiRepository webapiRepository)
        {
            this.webapiRepository = webapiRepository;
        }

        public System.Threading.Tasks.Task InsertVin(VinTypQuery query)
        {
            return this.webapiRepository.Post("V2", "VinTyp", "InsertVin", query);
        }
    }
}
