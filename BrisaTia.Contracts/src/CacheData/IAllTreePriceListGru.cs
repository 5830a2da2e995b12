using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SyroZa.Entities.PriceList;

namespace BrisaTia.Contracts.CacheData
{
    public interface IAllTreePriceListGru
    {
        List<TreePriceListGru> AllTreePriceList { get; set; }
        event EventHandler AllTreePriceListLoaded;
        Task<List<TreePriceListGru>> GetAllTreePriceListGru(string lang);
        Task<List<TreePriceListGru>> GetTreePriceListGruForListGru(List<TreePriceListGru> gruList, string lang);
    }
}
