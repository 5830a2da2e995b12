/*
 * Builds a small hierarchy on a Lang/Krj pair. KryParametryQuery adds Kat, an InfArray and a sort
 * flag, KryGruQuery adds Gru, and the InfInfo variant extends the parameter query.
 */
using System.Collections.Generic;

namespace SyroZa.Entities.Query
{
    public class KryQuery 
    {
        public string Lang { get; set; }
        public string Krj { get; set; }
    }

    public class KryParametryQuery : KryQuery
    {
        public int Kat { get; set; }
        public int[] InfArray { get; set; }
        public bool SortList { get; set; }
    }

    public class KryGruQuery : KryQuery
    {
        public string Gru { get; set; }
    }

    public class KryParametryInfInfoQuery: KryParametryQuery
    {
        /// <summary>
        /// A nullable KeyValuePair, so null means no pair at all. A non-null pair may still hold
        /// null strings.
        /// </summary>
        public KeyValuePair<string, string>? InfInfo { get; set; }
    }

 
}
