/*
 * Pairs one Kat string with any number of Inf strings.
 */
using System.Collections.Generic;

namespace SyroZa.Entities.Query
{
    public class KatInfQuery
    {
        public string Kat { get; set; }
        public IEnumerable<string> Inf { get; set; }
    }
}
