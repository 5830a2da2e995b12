/*
 * Reads the current RSS entry with a GET to "rss/current" on the async client and hands the task
 * straight back to the caller.
 */
using System.Threading.Tasks;
using oblaLio.Web.Shared.DTO;

namespace oblaLio.ApiClient
{
    public class RssApi
    {
        private readonly IApiClientAsync _client;

        public RssApi(IApiClientAsync client)
        {
            _client = client;
        }

        public Task<Rss> CurrentInfo()
        {
            return _client.GetRequestAsync<Rss>("rss/current");
        }
    }
}
