/*
 * HTTP transport for the API, built on WebClient and Json.NET. Relative paths are resolved against
 * a base address, POST bodies are serialized to JSON, and replies are deserialized into the
 * requested type. The async members run the blocking ones on task-pool threads. Each call creates
 * and disposes its own WebClient, so an instance holds only the address.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace oblaLio.ApiClient
{
    public class oblaLioApiClient : IApiClient, IApiClientAsync
    {
        public oblaLioApiClient() : this("http://api.service.example/")
        {
        }

        public oblaLioApiClient(string address)
        {
            _address = address;
        }

        private string _address;

        internal enum SendMethod
        {
            POST,
            PUT,
            DELETE
        }

        /// <summary>
        /// Sends the JSON body using the enum member's name as the HTTP verb, then deserializes the
        /// reply text into TResult.
        /// </summary>
        internal TResult SendRequest<TResult>(string urlPart, object body, SendMethod method)
        {
            using (var webClient = new WebClient())
            {
                webClient.Encoding = Encoding.UTF8;
                webClient.Headers.Add(HttpRequestHeader.ContentType, "application/json");
                var req = JsonConvert.SerializeObject(body);

                try
                {
                    var addr = CreateFullAddress(urlPart);
                    // req is reused to hold the response text, which the final deserialization
                    // reads.
                    req = webClient.UploadString(addr, method.ToString(), req);
                }
                catch (WebException e)
                {
                    // An error reply with a body turns that body's text into the exception
                    // message, falling back to the WebException message when the body is blank.
                    // Failures with no response, such as a refused connection, keep only the
                    // WebException message.
                    if (e.Response != null)
                    {
                        var message = new StreamReader(e.Response.GetResponseStream()).ReadToEnd();
                        throw new Exception(String.IsNullOrWhiteSpace(message) ? e.Message : message);
                    }
                    throw new Exception(e.Message);
                }
                return JsonConvert.DeserializeObject<TResult>(req);
            }
        }

        public string PostRequest(string urlPart, object body)
        {
            // Even this overload parses the reply as JSON, so the reply must be a JSON string
            // literal.
            return SendRequest<string>(urlPart, body, SendMethod.POST);
        }

        public TResult PostRequest<TResult>(string urlPart, object body)
        {
            return SendRequest<TResult>(urlPart, body, SendMethod.POST);
        }

        private TResult Get<TResult>(string request)
        {
           return JsonConvert.DeserializeObject<TResult>(Get(request));
        }


        private string Get(string request)
        {
            var addr = CreateFullAddress(request);
            using (var webClient = new WebClient())
            {
                webClient.Encoding = Encoding.UTF8;
                webClient.Headers.Add(HttpRequestHeader.ContentType, "application/json");
                return webClient.DownloadString(addr);
            }
        }

        public string GetRequest(string urlPart)
        {
            return Get(urlPart);
        }

        public TResult GetRequest<TResult>(string urlPart)
        {
            return Get<TResult>(urlPart);
        }

        private Uri CreateFullAddress(string urlPart)
        {
            // Standard Uri joining: a base ending in ".../api/" plus "rss/current" gives
            // ".../api/rss/current". Without the trailing slash, the last base segment is
            // replaced, and a part starting with "/" replaces the whole path.
            return new Uri(new Uri(_address), urlPart);
        }

        public Task<string> PostRequestAsync(string urlPart, object req)
        {
            return Task.Factory.StartNew(() => PostRequest(urlPart, req));
        }

        public Task<TResult> PostRequestAsync<TResult>(string urlPart, object request)
        {
            return Task.Factory.StartNew(() => PostRequest<TResult>(urlPart, request));
        }

        public Task<string> GetRequestAsync(string requestUrl)
        {
            // Goes through the generic GET, so the body is parsed as a JSON string, unlike the
            // synchronous GetRequest, which returns it raw.
            return Task.Factory.StartNew(() => GetRequest<string>(requestUrl));
        }

        public Task<TResult> GetRequestAsync<TResult>(string requestUrl)
        {
            return Task.Factory.StartNew(() => GetRequest<TResult>(requestUrl));
        }
    }
}
