using System.Collections.Generic;
using System.Threading.Tasks;
using SyroZa.Entities;
using SyroZa.Entities.Result;

namespace BrisaTia.Contracts.Repositories
{
    public interface IProductDetailsRepository
    {
        Task<IEnumerable<KryTowInfo>> GetKryTowInfo(string lang, string tow);
        Task<ProductDetails> GetProductDetails(string lang, string tow, ArtAtg artAtg);
        Task<IEnumerable<RestrictionsDetail>> GetRestrictions(string lang, ArtAtg artAtg);
        Task<IEnumerable<RestrictionsDetail>> GetRestrictions(string lang, IEnumerable<ArtAtg> artAtg);
    }
}
