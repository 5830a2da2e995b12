using System;
using System.Net;

namespace ICWebApi
{
    public class WebClientWarapper: WebClient
    {
        public TimeSpan Timeout { get; set; }

        protected override WebRequest GetWebRequest(Uri uri)
        {
            WebRequest request = base.GetWebRequest(uri);
            // Timeout is applied per request; it defaults to zero, which gives each request a
            // zero-millisecond timeout, so callers must set it first.
            request.Timeout = (int)Timeout.TotalMilliseconds;
            return request;
        }
    }
}
