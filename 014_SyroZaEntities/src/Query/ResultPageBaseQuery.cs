/*
 * Adds PageNr, PageSize and MinCount to ResultQuery. ResultCriteriaQuery extends this with Gru, a
 * list of KatInfParams int pairs and a GetAllResults flag.
 */
using System.Collections.Generic;

namespace SyroZa.Entities.Query
{
    public class ResultPageBaseQuery : ResultQuery
    {
        public int PageNr { get; set; }

        public int PageSize { get; set; }

        public int MinCount { get; set; }
    }

    public class ResultCriteriaQuery : ResultPageBaseQuery
    {
        public string Gru { get; set; }

        public List<KeyValuePair<int, int>> KatInfParams { get; set; }

        public bool GetAllResults { get; set; }
    }
}
