using System.Collections.Generic;
using System.Threading.Tasks;
using SyroZa.Entities.Query;
using SyroZa.Entities.RepairTimes;

namespace BrisaTia.Contracts.Repositories
{
    public interface IRepairTimesRepository
    {
        Task<List<ERPRepairTime>> GetRepairTimesTop(RepairTimeQuery query);
        Task<List<ERPRepairTime>> GetRepairTimes(RepairTimeQuery query);
        Task<List<ERPRepairTime>> GetCustomRepairTimeList(RepairTimeQuery query);
    }
}
