/*
 * Asks the server for a version key for a customer and app version. It converts a System.Version
 * to oblaLioVersion first, then GETs "versions/{nip}/{version}" synchronously.
 */
using System;
using oblaLio.Web.Shared.DTO;

namespace oblaLio.ApiClient
{
    public class VersionsApi
    {
        private readonly IApiClient _client;

        public VersionsApi(IApiClient client)
        {
            _client = client;
        }

        public VersionKeyResponse Verify(string nip, Version appVersion)
        {
            var version = new oblaLioVersion(appVersion);
            return Verify(nip, version);
        }

        public VersionKeyResponse Verify(string nip, oblaLioVersion appVersion)
        {
            // The last path segment is the version's ToString form.
            var response = _client.GetRequest<VersionKeyResponse>($"versions/{nip}/{appVersion}");
            return response;
        }
    }
}
