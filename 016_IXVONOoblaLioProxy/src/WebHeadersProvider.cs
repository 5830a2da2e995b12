/*
 * Builds the headers for each request. These are a Hash of the URL with the app secret key and the
 * signed-in username or an empty string. Fixed kh_ksk, AppVersion and lang values follow, then the
 * test-mode flag from the supplied delegate, and the bearer value from the shared SignInManager.
 */
using PririRix.Communication;
using PririRix.Extensions;
using PririRix.Utils;
using BrisaTia.Contracts.Repositories;
using System.Net;

namespace IXVONO.oblaLio.Proxy
{
    public class WebHeadersProvider : IWebHeadersProvider
    {
        System.Func<bool> testModeGetter;
        INetSettings netSettings;

        public WebHeadersProvider(INetSettings netSettings, System.Func<bool> testModeGetter)
        {
            this.netSettings = netSettings;
            this.testModeGetter = testModeGetter;
        }

        public System.Net.WebHeaderCollection GetHeaders(string url)
        {
            var headers = new System.Net.WebHeaderCollection
            {
                {"Hash", Helpers.Hash(netSettings.AppSecretKey, url)},
            };
            var username = string.Empty;
            if (SignInManager.Instance.IsUserAuthenticated)
            {
                // User can become null after the check above, since the refresh thread may clear
                // it in between, so it is read once and tested.
                var user = SignInManager.Instance.User;
                if (user != null)
                {
                    username = user.Username;
                }
            }

            headers.Add("kh_kod", username);
            headers.Add("kh_ksk", "000000");
            headers.Add("AppVersion", "10.0.0.0");
            // The delegate is called on every request, so a test-mode change applies to the next
            // header set.
            headers.Add("TestMode", testModeGetter.Invoke().ToString());
            headers.Add("lang", "pl");
            // With no token this still adds an Authorization header holding only the Bearer
            // prefix.
            headers.Add(HttpRequestHeader.Authorization, SignInManager.Instance.HttpHeaderValue);

            return headers;
        }
    }
}
