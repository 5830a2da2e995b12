/*
 * Builds on ResultQuery in two levels: the base class adds SearchString, and ResultIndexTextQuery
 * adds Kth, Gru and paging through PageNr and PageSize.
 */
using SyroZa.Contracts.Repositories.Query;

namespace SyroZa.Repositories.Query
{
    public class ResultIndexTextBaseQuery : ResultQuery, IResultIndexTextBaseQuery
    {
        public string SearchString { get; set; }        
    }

    public class ResultIndexTextQuery : ResultIndexTextBaseQuery, IResultIndexTextQuery
    {
        public string Kth { get; set; }

        public string Gru { get; set; }

        public int PageNr { get; set; }

        public int PageSize { get; set; }
    }
}
