/*
 * Extends ResultQuery with a single Indeks string.
 */
namespace SyroZa.Entities.Query
{
    public class ResultTiresIndexQuery : ResultQuery
    {
        public string Indeks { get; set; }
    }
}
