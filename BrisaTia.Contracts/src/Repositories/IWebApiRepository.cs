using System.Collections.Specialized;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace BrisaTia.Contracts.Repositories
{
    public interface IWebApiRepository
    {
        Task<T> Get<T>(string version, string controller, string action, NameValueCollection args, JsonConverter[] jsonConverters = null);
        Task<T> Post<T>(string version, string controller, string action, object content, JsonConverter[] jsonConverters = null);
        Task Post(string version, string controller, string action, object content);
        Task<byte[]> GetData(string version, string controller, string action, object content);
    }
}
