using System.Collections.Generic;
using System.Threading.Tasks;
using SyroZa.Entities.Documents;
using SyroZa.Entities.Query;

namespace BrisaTia.Contracts.Repositories
{
    public interface IDocumentsRepository
    {
        Task<List<SellDocument>> GetSellsDocuments(SellsDocumentsQuery query);
        Task<List<SellDocumentItem>> GetSellDocumentItems(SellDocumentItemsQuery query);
        Task<List<OrderDocument>> GetOrdersDocuments(OrdersDocumentsQuery query);
        Task<List<OrderDocumentItem>> GetOrderDocumentItems(OrderDocumentItemsQuery query);
    }
}
