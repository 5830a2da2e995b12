/*
 * Extends KryQuery with an int Kat, an InfArray of strings and a SortList flag.
 */
namespace SyroZa.Entities.Query
{
    public class KryParamsQuery : KryQuery
    {
        public int Kat { get; set; }
        public string[] InfArray { get; set; }
        public bool SortList { get; set; }
    }
}
