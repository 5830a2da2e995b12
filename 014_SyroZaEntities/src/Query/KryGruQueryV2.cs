/*
 * Holds a Gru string and an IgnoredKat sequence of strings.
 */
using System.Collections.Generic;

namespace SyroZa.Entities.Query
{
    public class KryGruQueryV2
    {
        public string Gru { get; set; }
        public IEnumerable<string> IgnoredKat { get; set; }
    }
}
