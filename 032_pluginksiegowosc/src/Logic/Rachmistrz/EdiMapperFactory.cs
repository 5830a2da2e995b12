/*
 * Chooses a mapper by comparing the requested type with RacN and DokN, then casts it to
 * IMapper<T>; every other type, including ZapN and Kth, throws. Both mappers receive only the
 * general repository.
 */
namespace plugin_ksiegowosc.Logic.Rachmistrz
{
    public class EdiMapperFactory
    {
        private readonly IRepo _repo;
        private readonly IRepoZap _repoZap;

        public EdiMapperFactory(IRepo repo, IRepoZap repoZap)
        {
            _repo = repo;
            _repoZap = repoZap;
        }

        public IMapper<T> GetMapper<T>()
        {
            if (typeof(T) == typeof(DTO.RacN))
            {
                return (IMapper<T>) new RacnMapper(_repo);
            }

            if (typeof(T) == typeof(DTO.DokN))
            {
                return (IMapper<T>) new DoknMapper(_repo);
            }

            throw new System.Exception("nie ma takiego mapera");
        }
    }
}
