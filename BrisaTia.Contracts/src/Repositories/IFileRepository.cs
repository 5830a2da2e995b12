using System.Threading.Tasks;
using BrisaTia.Contracts.Other;

namespace BrisaTia.Contracts.Repositories
{
    public interface IFileRepository
    {
        Task DownloadFileAsync(string url, string location, IFileDownloadingInfo state);
        Task<string> DownloadStringAsync(string url);
    }
}
