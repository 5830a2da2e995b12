/*
 * Posts an error object to the web API's V2 "Log" controller, action "BrisaTiaOnlineDotNet", and
 * returns that task for the caller to await.
 */
using BrisaTia.Contracts.Repositories;
using System.Threading.Tasks;

namespace BrisaTia.Repositories
{
    public class LogRepository : ILogRepository
    {
        private IWebApiRepository webapiRepository;

        public LogRepository(IWebApiRepository webapiRepository)
        {
            this.webapiRepository = webapiRepository;
        }

        public Task LogErrorAsync(object error) => webapiRepository.Post("V2", "Log", "BrisaTiaOnlineDotNet", error);
    }
}
