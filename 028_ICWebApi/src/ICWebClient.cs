using System;
using System.IO;
using System.Net;
using System.Text;
using ICWebApi.DTO;
using Newtonsoft.Json;

namespace ICWebApi
{
    /// <summary>
    /// IWebClient over WebClientWarapper: the address comes from ICWebApiSettings.BaseUrl, the API
    /// account (ClientId, AppSecretKey) goes in the Basic authorization header. An error answer is
    /// read as ErrorResponse and thrown as a WebException whose message is that response.
    /// </summary>
    public class ICWebClient : IWebClient
    {
        private readonly ICWebApiSettings _settings;

        public TimeSpan Timeout { get; set; } = TimeSpan.FromSeconds(100);

        public ICWebClient(ICWebApiSettings settings)
        {
            _settings = settings;
        }

        public T PostRequest<T>(string relativeUrl, object body)
        {
            using (var client = new WebClientWarapper { Timeout = Timeout, Encoding = Encoding.UTF8 })
            {
                client.Headers.Add(HttpRequestHeader.ContentType, "application/json");
                client.Headers.Add(HttpRequestHeader.Accept, "application/json");
                string auth = Convert.ToBase64String(Encoding.UTF8.GetBytes(_settings.ClientId + ":" + _settings.AppSecretKey));
                client.Headers.Add(HttpRequestHeader.Authorization, "Basic " + auth);

                var address = new Uri(new Uri(_settings.BaseUrl), relativeUrl);
                try
                {
                    string answer = client.UploadString(address, "POST", JsonConvert.SerializeObject(body));
                    return JsonConvert.DeserializeObject<T>(answer);
                }
                catch (WebException e) when (e.Response is HttpWebResponse response)
                {
                    ErrorResponse error = null;
                    using (var reader = new StreamReader(response.GetResponseStream()))
                    {
                        try { error = JsonConvert.DeserializeObject<ErrorResponse>(reader.ReadToEnd()); }
                        catch (JsonException) { }
                    }
                    error = error ?? new ErrorResponse { Message = response.StatusDescription };
                    error.StatusCode = response.StatusCode;
                    throw new WebException(error.ToString(), e, e.Status, response);
                }
            }
        }
    }
}
