/*
 * Forwards repair-time queries unchanged to three actions of the web API's V2 "RepairTimes"
 * controller. Each method returns the posted task without caching or changing the data.
 */
#region ns

using System.Collections.Generic;
using System.Threading.Tasks;
using SyroZa.Entities.Common;
using SyroZa.Entities.RepairTimes;
using SyroZa.Entities.Query;
using BrisaTia.Contracts.Repositories;

#endregion

namespace BrisaTia.Repositories
{
    public class RepairTimesRepository : IRepairTimesRepository
    {
        private IWebApiRepository webapiRepository;

        public RepairTimesRepository(IWebApiRepository webapiRepository)
        {
            this.webapiRepository = webapiRepository;
        }

        public Task<List<ERPRepairTime>> GetRepairTimesTop(RepairTimeQuery query)
        {
            // The public name GetRepairTimesTop maps to the server action "GetTopRepairTimeList",
            // and GetRepairTimes maps to "GetRepairTimeList".
            return webapiRepository.Post<List<ERPRepairTime>>("V2", "RepairTimes", "GetTopRepairTimeList", query);
        }

        public Task<List<ERPRepairTime>> GetRepairTimes(RepairTimeQuery query)
        {
            return webapiRepository.Post<List<ERPRepairTime>>("V2", "RepairTimes", "GetRepairTimeList", query);
        }

        public Task<List<ERPRepairTime>> GetCustomRepairTimeList(RepairTimeQuery query)
        {
            return webapiRepository.Post<List<ERPRepairTime>>("V2", "RepairTimes", "GetCustomRepairTimeList", query);
        }
    }
}
