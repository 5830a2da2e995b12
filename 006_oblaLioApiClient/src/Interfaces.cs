/*
 * Synchronous and task-returning contracts for calling the web API by a relative path. POST
 * variants send a request object, GET variants take only the path, and the generic overloads
 * return the deserialized reply.
 */
using System.Threading.Tasks;

namespace oblaLio.ApiClient
{
    public interface IApiClient
    {
        string PostRequest(string urlPart, object req);
        TResult PostRequest<TResult>(string urlPart, object request);
        string GetRequest(string requestUrl);
        TResult GetRequest<TResult>(string requestUrl);
    }

    public interface IApiClientAsync
    {
        Task<string> PostRequestAsync(string urlPart, object req);
        Task<TResult> PostRequestAsync<TResult>(string urlPart, object request);
        Task<string> GetRequestAsync(string requestUrl);
        Task<TResult> GetRequestAsync<TResult>(string requestUrl);
    }
}
