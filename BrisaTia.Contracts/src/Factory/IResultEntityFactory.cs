using BrisaTia.Entities.Results;

namespace BrisaTia.Contracts.Factory
{
    public interface IResultEntityFactory
    {
        Result CreateResultEntityFromBussines(SyroZa.Entities.Result.Result bResult);
        Price CreatePriceEntityFromBussines(SyroZa.Entities.Result.Price bPrice);
    }
}
