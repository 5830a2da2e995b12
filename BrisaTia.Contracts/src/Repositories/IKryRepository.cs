using System.Collections.Generic;
using System.Threading.Tasks;
using SyroZa.Entities.Kry;
using SyroZa.Entities.Query;

namespace BrisaTia.Contracts.Repositories
{
    public interface IKryRepository
    {
        Task<IEnumerable<NazGru>> GetKryTop(KryQuery query);
        Task<IEnumerable<NazGru>> GetKryRoot();
        Task<IEnumerable<KatNazwa>> GetKryGru(KryGruQuery query);
        Task<IEnumerable<KeyValuePair<string, string>>> GetKryParametry(KryParametryQuery query);
        Task<IEnumerable<InfInfo>> GetKryParametryInfInfo(KryParametryInfInfoQuery query);
    }
}
