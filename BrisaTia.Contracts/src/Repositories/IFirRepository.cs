using System.Collections.Generic;
using System.Threading.Tasks;
using SyroZa.Entities.ERP;

namespace BrisaTia.Contracts.Repositories
{
    public interface IFirRepository
    {
        Task<IEnumerable<ERPFir>> GetAllFir(string kraj);
    }
}
