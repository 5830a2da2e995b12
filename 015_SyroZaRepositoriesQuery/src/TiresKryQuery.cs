/*
 * Declares its own Lang and Krj instead of inheriting BaseQuery, plus an int array Inf that is
 * null until assigned.
 */
using SyroZa.Contracts.Repositories.Query;

namespace SyroZa.Repositories.Query
{
    public class TiresKryQuery : ITiresKryQuery
    {
        public int[] Inf { get; set; }
        public string Lang { get; set; }
        public string Krj { get; set; }
    }
}
