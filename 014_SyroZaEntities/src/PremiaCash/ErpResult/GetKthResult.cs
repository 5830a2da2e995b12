/*
 * Holds a single Kth string as a result object.
 */
namespace SyroZa.Entities.PremiaCash.ErpResult
{
    public class GetKthResult
    {
        public string Kth { get; set; }
    }
}
