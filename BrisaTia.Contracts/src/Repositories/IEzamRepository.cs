using System.Threading.Tasks;
using SyroZa.Entities.Orders;
using SyroZa.Entities.Query;

namespace BrisaTia.Contracts.Repositories
{
    public interface IEzamRepository
    {
        Task<ERPEzamkh> GetEzamKh(EzamkhQuery query);
        Task<ERPEzamn> GetEzamN(EzamnQuery query);
    }
}
