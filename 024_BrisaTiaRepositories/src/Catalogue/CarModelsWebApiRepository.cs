using System.Collections.Generic;
using System.Threading.Tasks;
using BrisaTia.Contracts.Repositories;
using BrisaTia.Model.Catalogue;
using SyroZa.Entities.Query;

namespace BrisaTia.Repositories.Catalogue
{
    public class CarModelsWebApiRepository
    {
        private readonly IWebApiRepository webapiRepository;

        public CarModelsWebApiRepository(IWebApiRepository webapiRepository)
        {
            this.webapiRepository = webapiRepository;
        }

        public Task<IEnumerable<CarModelWpf>> GetModelsForWsk(ModelsWskQuery query)
        {
            return webapiRepository.Post<IEnumerable<CarModelWpf>>("V2", "CarModel", "GetModelsForWsk", query);
        }
    }
}
