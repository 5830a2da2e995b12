using System.Collections.Generic;
using System.Threading.Tasks;
using SyroZa.Entities.PriceList;

namespace BrisaTia.Contracts.Services
{
    public interface IPriceListService
    {
        Task<List<TreePriceListGru>> GetTreePriceListGru(string lang, string country);
    }
}
