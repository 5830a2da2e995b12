/*
 * Posts a lock check to "locks/check" with the blocking client, running it on a task-pool thread
 * so callers get a Task.
 */
using System.Threading.Tasks;
using oblaLio.Web.Shared.DTO;

namespace oblaLio.ApiClient
{
    public class LocksApi
    {

        private readonly IApiClient _c;

        public LocksApi(IApiClient client)
        {
            _c = client;
        }

        public Task<LockResponse> Check(LockCheck check)
        {
            return Task.Factory.StartNew(() => _c.PostRequest<LockResponse>("locks/check", check));
        }
    }
}
