/*
 * Sends versioned REST calls to the configured base URL and turns the responses into typed
 * results. Each public request method wraps its HTTP exchange in a closure. The closure creates a
 * fresh WebClient, builds the relative path with CreateUrl and attaches headers computed for that
 * path. DoRequest runs the closure on a background task and converts the response. When the server
 * returned an error body, DoRequest rethrows the exception rebuilt from it.
 */
using PririRix;
using PririRix.Communication;
using PririRix.Extensions;
using PririRix.Serialization;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Web;
using BrisaTia.Contracts.Repositories;

namespace BrisaTia.Repositories
{
    public class WebApiRepository : IWebApiRepository
    {
        private IWebHeadersProvider headersProvider;

        /// <summary>
        /// Joined to the relative path with no separator in between. RestUrl must therefore already
        /// end in a slash for base plus v2/fir/... to form a valid URL.
        /// </summary>
        private string baseUrl = string.Empty;

        private readonly ISerializer exSerializer;

        public WebApiRepository(INetSettings netSettings, IWebHeadersProvider headersProvider, ISerializer exSerializer)
        {
            baseUrl = netSettings.RestUrl;
            this.headersProvider = headersProvider;
            this.exSerializer = exSerializer;
        }

        public Task<T> Get<T>(string version, string controller, string action, NameValueCollection args,
            JsonConverter[] jsonConverters = null)
        {
            // Deferred so the whole exchange, including URL and header creation, runs inside
            // DoRequest's task and its WithNetRetry call rather than on the caller's thread.
            Func<string> exec = () =>
            {
                using (WebClient client = new WebClient())
                {
                    string subUrl = CreateUrl(version, controller, action, args);
                    string url = string.Format("{0}{1}", baseUrl, subUrl);
                    client.Encoding = System.Text.Encoding.UTF8;
                    // Headers are computed from the relative path including its query string, not
                    // from the full URL, because the provider hashes exactly this string.
                    client.Headers = headersProvider.GetHeaders(subUrl);
                    return client.DownloadString(url);
                }
            };

            return DoRequest<T, string>(data => JsonConvert.DeserializeObject<T>(data, jsonConverters), exec);
        }

        public Task<T> Post<T>(string version, string controller, string action, object content,
            JsonConverter[] jsonConverters = null)
        {
            Func<string> exec = () =>
            {
                using (WebClient client = new WebClient())
                {
                    string subUrl = CreateUrl(version, controller, action, null);
                    string url = string.Format("{0}{1}", baseUrl, subUrl);
                    client.Encoding = System.Text.Encoding.UTF8;                    
                    client.Headers = headersProvider.GetHeaders(subUrl);
                    // Set after Headers is replaced by the provider's collection; setting it
                    // earlier would be lost with that assignment.
                    client.Headers["Content-Type"] = "application/json";
                    // With Ignore, a property that loops back to an object already being
                    // serialized is skipped instead of throwing. Entity graphs with
                    // back-references can therefore still be posted.
                    JsonSerializerSettings settings = new JsonSerializerSettings()
                    {
                        ReferenceLoopHandling = ReferenceLoopHandling.Ignore
                    };
                    var res = client.UploadString(url, "POST", JsonConvert.SerializeObject(content, Formatting.None, settings));

                    return res;
                }
            };

            return DoRequest<T, string>(serializedResult => JsonConvert.DeserializeObject<T>(serializedResult, jsonConverters), exec);
        }

        public Task Post(string version, string controller, string action, object content)
        {
            Func<string> exec = () =>
            {
                using (WebClient client = new WebClient())
                {
                    string subUrl = CreateUrl(version, controller, action, null);
                    string url = string.Format("{0}{1}", baseUrl, subUrl);
                    client.Encoding = System.Text.Encoding.UTF8;
                    client.Headers = headersProvider.GetHeaders(subUrl);
                    client.Headers["Content-Type"] = "application/json";
                    JsonSerializerSettings settings = new JsonSerializerSettings()
                    {
                        ReferenceLoopHandling = ReferenceLoopHandling.Ignore
                    };
                    var res = client.UploadString(url, "POST", JsonConvert.SerializeObject(content, Formatting.None, settings));

                    return res;
                }
            };

            // The response body is read but the converter discards it. Callers only observe
            // completion or the thrown exception.
            return DoRequest<object, string>(data => null, exec);
        }

        public Task<byte[]> GetData(string version, string controller, string action, object content)
        {
            Func<byte[]> exec = () =>
            {
                using (WebClient client = new WebClient())
                {
                    string subUrl = CreateUrl(version, controller, action, null);
                    string url = string.Format("{0}{1}", baseUrl, subUrl);
                    client.Encoding = System.Text.Encoding.UTF8;
                    client.Headers = headersProvider.GetHeaders(subUrl);
                    client.Headers["Content-Type"] = "application/json";
                    JsonSerializerSettings settings = new JsonSerializerSettings()
                    {
                        ReferenceLoopHandling = ReferenceLoopHandling.Ignore
                    };
                    // The JSON body is encoded with the client's UTF-8 setting. The response is
                    // returned as raw bytes, passed through unchanged by the identity converter.
                    var res = client.UploadData(url, "POST", client.Encoding.GetBytes(JsonConvert.SerializeObject(content, Formatting.None, settings)));

                    return res;
                }
            };

            return DoRequest<byte[], byte[]>(data => data, exec);
        }

        /// <summary>
        /// Runs executor through WithNetRetry on a task from Task.Factory.StartNew, then applies
        /// converter to its result. Any exception, original or rebuilt, faults the returned Task.
        /// </summary>
        public Task<TResult> DoRequest<TResult, TExec>(Func<TExec, TResult> converter, Func<TExec> executor)
        {
            return Task.Factory.StartNew(() =>
            {
                try
                {
                    var responseStream = executor.WithNetRetry();

                    return converter(responseStream);
                }
                catch (Exception ex)
                {
                    WebException wex = ex as WebException;
                    // Only errors that carried an HTTP response body are translated. Failures with
                    // no response, and exceptions that are not WebException, fall through to the
                    // plain rethrow.
                    if (wex != null && wex.Response != null)
                    {
                        using (StreamReader sr = new StreamReader(wex.Response.GetResponseStream()))
                        {
                            var resp = sr.ReadToEnd();
                            // The body is expected to hold an exception serialized by
                            // exSerializer. If it deserializes to null, the original WebException
                            // is rethrown instead.
                            Exception exRes = (Exception) exSerializer.DeserializeObject(resp);
                            if (exRes != null)
                                throw exRes;
                        }
                    }

                    throw;
                }
            });
        }

        /// <summary>
        /// Builds the relative path. For example, V2, Fir, ReturnFirList with kraj=PL give
        /// v2/fir/returnfirlist/?kraj=PL. With no args the path ends in a slash, as in
        /// v2/result/getcrossreference/.
        /// </summary>
        private string CreateUrl(string version, string controller, string action, NameValueCollection args)
        {
            List<string> parametrs = new List<string>();
            if (args != null)
                foreach (var key in args.AllKeys)
                    foreach (var value in args.GetValues(key) ?? new[] {string.Empty})
                        parametrs.Add(string.Format("{0}={1}", key, HttpUtility.UrlEncode(value)));

            string paramStr = parametrs.Count > 0
                ? "?" + string.Join("&", parametrs)
                : string.Empty;
            string url = string.Join("/", version.ToLower(), controller.ToLower(), action.ToLower(), paramStr);

            return url;
        }
    }
}
