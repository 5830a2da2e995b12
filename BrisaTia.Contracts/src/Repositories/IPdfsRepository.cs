using System.Collections.Generic;
using System.Threading.Tasks;
using SyroZa.Entities.Query;

namespace BrisaTia.Contracts.Repositories
{
    public interface IPdfsRepository
    {
        Task<List<string>> GetPdfsList(PdfsListQuery query);
        Task<byte[]> GetPdf(string fileName);
    }
}
