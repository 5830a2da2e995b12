/*
 * Shared base that carries Lang and Krj and is inherited by several query classes in this
 * namespace.
 */
namespace SyroZa.Entities.Query
{
    public class BaseQuery
    {
        public string Lang { get; set; }

        public string Krj { get; set; }
    }
}
