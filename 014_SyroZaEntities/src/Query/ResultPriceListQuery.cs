/*
 * Price-list lookups share SearchString, Gru and Sts on top of the paged fields. The group variant
 * adds Kth, and the list variant adds Kth and InfList.
 */
using System.Xml.Serialization;

namespace SyroZa.Entities.Query
{
    public class ResultPricelistBaseQuery : ResultPageBaseQuery
    {
        public string SearchString { get; set; }

        public string Gru { get; set; }

        public string Sts { get; set; }
    }

    public class ResultPricelistGroupQuery : ResultPricelistBaseQuery
    {
        public string Kth { get; set; }
    }

    public class ResultPricelistQuery : ResultPricelistBaseQuery
    {
        public string Kth { get; set; }

        public string InfList { get; set; }
    }
}
