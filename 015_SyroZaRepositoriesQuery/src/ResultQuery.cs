/*
 * Acts as the shared base of the cross-reference, catalogue, index-text and tree queries, adding
 * KhKod, Wal, Cen and StaFir to the BaseQuery fields.
 */
using SyroZa.Contracts.Repositories.Query;

namespace SyroZa.Repositories.Query
{
    public class ResultQuery : BaseQuery, IResultQuery
    {
        
        public string KhKod { get; set; }
        public string Wal { get; set; }
        public bool Cen { get; set; }
        public string[] StaFir { get; set; }
    }
}
