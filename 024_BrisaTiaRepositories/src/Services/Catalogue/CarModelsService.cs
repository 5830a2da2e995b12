using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BrisaTia.Contracts.Services.Catalogue;
using BrisaTia.Model.Catalogue;
using BrisaTia.Repositories.Catalogue;
using SyroZa.Entities.Query;

namespace BrisaTia.Services.Catalogue
{
    /// <summary>
    /// Car models from the local cache, or from the web API when the cache has none (then kept).
    /// Models of one make are those of its vehicle kind with that make.
    /// </summary>
    public class CarModelsService : ICarModelsService
    {
        private readonly CarModelsWebApiRepository webRepository;
        private readonly CarModelsLocalCacheRepository cacheRepository;

        public CarModelsService(CarModelsWebApiRepository webRepository, CarModelsLocalCacheRepository cacheRepository)
        {
            this.webRepository = webRepository;
            this.cacheRepository = cacheRepository;
        }

        public Task<IEnumerable<CarModelWpf>> GetModelsForWsk(string krj, string lang, string wsk)
        {
            var cached = cacheRepository.GetModels(krj, lang, wsk);
            if (cached != null)
                return Task.FromResult(cached);
            return webRepository.GetModelsForWsk(new ModelsWskQuery { Krj = krj, Lang = lang, Wsk = wsk })
                .ContinueWith(t =>
                {
                    var models = t.Result.ToList();
                    cacheRepository.SaveModels(krj, lang, wsk, models);
                    return (IEnumerable<CarModelWpf>)models;
                });
        }

        public Task<IEnumerable<CarModelWpf>> GetModelsForMake(string krj, string lang, string wsk, int mar)
        {
            return GetModelsForWsk(krj, lang, wsk).ContinueWith(t => t.Result.Where(m => m.Mar == mar));
        }
    }
}
