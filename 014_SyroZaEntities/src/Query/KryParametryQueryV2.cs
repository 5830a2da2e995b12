/*
 * Holds one Kat string and a sequence of KatInfQuery parameters.
 */
using System.Collections.Generic;

namespace SyroZa.Entities.Query
{
    public class KryParametryQueryV2
    {
        public string Kat { get; set; }
        public IEnumerable<KatInfQuery> Parameters { get; set; }
    }
}
