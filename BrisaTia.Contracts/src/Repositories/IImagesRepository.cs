using System.Collections.Generic;
using System.Threading.Tasks;
using SyroZa.Entities.Query;

namespace BrisaTia.Contracts.Repositories
{
    public interface IImagesRepository
    {
        Task<List<string>> GetImagesList(ImagesListQuery query);
        Task<byte[]> GetImage(string imageName);
        Task<byte[]> GetImagesListThumbnail(ImagesListQuery query);
        Task<List<byte[]>> GetImagesListThumbnailMultiple(List<ImagesListQuery> query);
        Task<byte[]> GetGruThumbnail(string gru);
    }
}
