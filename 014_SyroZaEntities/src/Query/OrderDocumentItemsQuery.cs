/*
 * Carries a DocumentId, KhKod and an IncludeWz flag. The empty constructor leaves IncludeWz false.
 */
namespace SyroZa.Entities.Query
{
    public class OrderDocumentItemsQuery
    {
        public OrderDocumentItemsQuery()
        {
        }

        public string DocumentId { get; set; }

        public string KhKod { get; set; }

        public bool IncludeWz { get; set; }
    }
}
