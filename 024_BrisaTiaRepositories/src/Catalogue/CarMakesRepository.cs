using System.Collections.Generic;
using System.Threading.Tasks;
using BrisaTia.Contracts.Repositories;
using SyroZa.Entities.Catalogue;
using SyroZa.Entities.Query;

namespace BrisaTia.Repositories.Catalogue
{
    public class CarMakesRepository
    {
        private readonly IWebApiRepository webapiRepository;

        public CarMakesRepository(IWebApiRepository webapiRepository)
        {
            this.webapiRepository = webapiRepository;
        }

        public Task<IEnumerable<CarMake>> GetAllMakes(BaseQuery query)
        {
            return webapiRepository.Post<IEnumerable<CarMake>>("V2", "CarMake", "GetAllMakes", query);
        }

        public Task<IEnumerable<CarMake>> GetMakesForWsk(MakesQuery query)
        {
            return webapiRepository.Post<IEnumerable<CarMake>>("V2", "CarMake", "GetMakesForWsk", query);
        }
    }
}
