/*
 * Extends KryQuery with an int Kat, a list of ItemKatInf items and a SortList flag.
 */
using System.Collections.Generic;
using SyroZa.Entities.Kry;

namespace SyroZa.Entities.Query
{
    public class KryAvailabilityQuery : KryQuery
    {
        public int Kat { get; set; }
        public List<ItemKatInf> ItemsKatInf { get; set; }
        public bool SortList { get; set; }
    }
}
