/*
 * Extends ResultPageBaseQuery with a Gru string, two forms of Kat and Inf criteria, and a
 * GetAllResults flag.
 */
using System;
using System.Collections.Generic;
using SyroZa.Entities.Kry;

namespace SyroZa.Entities.Query
{
    public class ResultMultiCriteriaQuery : ResultPageBaseQuery
    {
        public string Gru { get; set; }
        /// <summary>
        /// Marked Obsolete, so any use gives a compiler warning that points to ItemsKatInf. It
        /// holds int and string pairs.
        /// </summary>
        [Obsolete("use instedad property List<ItemKatInf> ItemsKatInf " )]
        public List<KeyValuePair<int, string>> KatInfsParams { get; set; } 
        public List<ItemKatInf> ItemsKatInf { get; set; }
        public bool GetAllResults { get; set; }
    }
}
