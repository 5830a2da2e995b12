/*
 * Adds Gru and Kth to ResultQuery, the same pair that ResultIndexTextQuery carries beside paging.
 */
using SyroZa.Contracts.Repositories.Query;

namespace SyroZa.Repositories.Query
{
    public class ResultTreeQuery : ResultQuery, IResultTreeQuery
    {
        public string Gru { get; set; }
        public string Kth { get; set; }
    }
}
