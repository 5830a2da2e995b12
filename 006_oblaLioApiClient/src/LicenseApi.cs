/*
 * Fetches a customer's license records by POSTing the caller's token, wrapped in an ICToken body,
 * to the license endpoints through the asynchronous client, then deserializing the reply.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using oblaLio.Web.Shared.DTO;

namespace oblaLio.ApiClient
{
    public class LicenseApi
    {
        private readonly IApiClientAsync _client;

        public LicenseApi(IApiClientAsync client)
        {
            _client = client;
        }

        public Task<List<License>> GetLicensesAsync(string IcAuthToken)
        {
            return _client.PostRequestAsync<List<License>>("customers/licenses", new ICToken { Token = IcAuthToken });
        }

        public Task<License> GetLicenseAsync(string IcAuthToken, int licId)
        {
            // The id goes into the path, so id 7 requests "customers/licenses/7".
            return _client.PostRequestAsync<License>($"customers/licenses/{licId}", new ICToken { Token = IcAuthToken });
        }
    }
}
