/*
 * Extends ResultQuery with an Indeks string, a SearchIndexType value RodzajSzukania, Wsk and
 * TowTyp.
 */
using System.Xml.Serialization;

namespace SyroZa.Entities.Query
{
    public class ResultIndexQuery : ResultQuery
    {
        public SearchIndexType RodzajSzukania { get; set; }
        public string Indeks { get; set; }
        public string Wsk { get; set; }
        public string TowTyp { get; set; }
    }
}
