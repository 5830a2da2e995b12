using System.Net;
using BrisaTia.Repositories.AAD;
using BrisaTia.Repositories.Helpers;
using Newtonsoft.Json;
using PririRix.Communication;
using WPF.Core;

namespace BrisaTia.Repositories.Comunication
{
    /// <summary>
    /// The older REST calls: a relative url from ApiUrlFactory.Create joined to INetSettings.RestUrl,
    /// signed with the Hash header and the customer headers (ApiUrlFactory.FillRequestHeaders).
    /// Get and Post also send the signed-in user's token.
    /// </summary>
    public class RESTDataAccessLayer
    {
        public string GetUnauthorized(string url)
        {
            using (var client = CreateClient(url))
                return client.DownloadString(FullUrl(url));
        }

        public string Get(string url)
        {
            using (var client = CreateClient(url))
            {
                client.Headers[HttpRequestHeader.Authorization] = AadAuthenticator.Instance.HttpHeaderValue;
                return client.DownloadString(FullUrl(url));
            }
        }

        public string Post(string url, object content)
        {
            using (var client = CreateClient(url))
            {
                client.Headers[HttpRequestHeader.Authorization] = AadAuthenticator.Instance.HttpHeaderValue;
                client.Headers["Content-Type"] = "application/json";
                return client.UploadString(FullUrl(url), "POST", JsonConvert.SerializeObject(content));
            }
        }

        private static WebClient CreateClient(string url)
        {
            var client = new WebClient { Encoding = System.Text.Encoding.UTF8 };
            client.FillRequestHeaders(PririRix.Utils.Helpers.Hash(InstanceFactory.GetInstance<INetSettings>().AppSecretKey, url));
            return client;
        }

        private static string FullUrl(string url)
        {
            return InstanceFactory.GetInstance<INetSettings>().RestUrl + url;
        }
    }
}
