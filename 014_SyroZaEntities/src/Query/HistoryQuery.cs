/*
 * Base that carries only UserName and is extended by HistoryAddQuery.
 */
using System.Xml.Serialization;

namespace SyroZa.Entities.Query
{
    public class HistoryQuery
    {
        public string UserName { get; set; }
    }
}
