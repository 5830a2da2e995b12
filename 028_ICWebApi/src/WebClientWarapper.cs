using System;
using System.Net;

namespace ICWebApi
{
    public class WebClientWarapper: WebClient
    {
        public TimeSpan Timeout { get; set; } = TimeSpan.FromSeconds(100);

        protected override WebRequest GetWebRequest(Uri uri)
        {
            WebRequest request = base.GetWebRequest(uri);
            // Timeout is applied per request; it defaults to 100 seconds, as ICWebClient's does.
            request.Timeout = (int)Timeout.TotalMilliseconds;
            return request;
        }
    }
}
