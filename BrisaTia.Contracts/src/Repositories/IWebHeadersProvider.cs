using System.Net;

namespace BrisaTia.Contracts.Repositories
{
    public interface IWebHeadersProvider
    {
        WebHeaderCollection GetHeaders(string url);
    }
}
