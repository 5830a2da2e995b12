using System.Collections.Generic;
using System.Threading.Tasks;
using BrisaTia.Model.Catalogue;

namespace BrisaTia.Contracts.Services.Catalogue
{
    public interface ICarModelsService
    {
        Task<IEnumerable<CarModelWpf>> GetModelsForWsk(string krj, string lang, string wsk);
        Task<IEnumerable<CarModelWpf>> GetModelsForMake(string krj, string lang, string wsk, int mar);
    }
}
