/*
 * Holds Lang and Krj, which ResultQuery and every query derived from it inherit.
 */
using SyroZa.Contracts.Repositories.Query;

namespace SyroZa.Repositories.Query
{
    public class BaseQuery : IBaseQuery
    {
        public string Lang { get; set; }
        public string Krj { get; set; }
    }
}
