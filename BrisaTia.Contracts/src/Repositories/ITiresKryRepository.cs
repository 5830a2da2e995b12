using System.Collections.Generic;
using System.Threading.Tasks;
using SyroZa.Entities.Query;

namespace BrisaTia.Contracts.Repositories
{
    public interface ITiresKryRepository
    {
        Task<Dictionary<int, string>> GetDiameters(TiresKryQuery query);
        Task<Dictionary<int, string>> GetLoadIndexes(TiresKryQuery query);
        Task<Dictionary<int, string>> GetManufacturers(TiresKryQuery query);
        Task<Dictionary<int, string>> GetProfiles(TiresKryQuery query);
        Task<Dictionary<int, string>> GetPurposes(TiresKryQuery query);
        Task<Dictionary<int, string>> GetRunOnFlat(TiresKryQuery query);
        Task<Dictionary<int, string>> GetSeasons(TiresKryQuery query);
        Task<Dictionary<int, string>> GetSpeedIndexes(TiresKryQuery query);
        Task<Dictionary<int, string>> GetStandards(TiresKryQuery query);
        Task<Dictionary<int, string>> GetTreads(TiresKryQuery query);
        Task<Dictionary<int, string>> GetWidths(TiresKryQuery query);
    }
}
