using System.Collections.Generic;
using System.Threading.Tasks;
using BrisaTia.Contracts.Other;
using BrisaTia.Entities.Catalogue;
using SyroZa.Entities.Query;

namespace BrisaTia.Contracts.Repositories
{
    public interface ICarTypesRepository
    {
        Task<IEnumerable<CarTypeWpf>> GetAllCarTypes(TypesBaseQuery query, string tecdocEdycjaOnline, bool checkMD5);
        Task<IEnumerable<CarTypeWpf>> GetAllCarTypes(TypesBaseQuery query, string tecdocEdycjaOnline, IFileDownloadingInfo downloadingState, bool checkMD5);
        Task<IEnumerable<CarTypeWpf>> GetCarTypesInCatalogue(TypesCatalogueQuery query);
        Task<CarTypeWpf> GetCarTypeById(TypesExactQuery query);
        Task<CarTypeWpf> GetCarTypeByIdForExternalCommand(TypesExactQuery query);
        Task<IEnumerable<CarTypeWpf>> GetCarTypesByKba(TypesKbaQuery query);
        Task<IEnumerable<CarTypeWpf>> GetCarTypesByMotkod(TypesMotkodQuery query);
    }
}
