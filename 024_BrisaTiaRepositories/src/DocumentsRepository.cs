/*
 * Forwards sell and order document queries to the web API's V2 Documents actions, one POST per
 * method. Each action name matches its method name, and each result is deserialized into a list of
 * the matching entity.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BrisaTia.Contracts.Repositories;
using SyroZa.Entities.Documents;
using SyroZa.Entities.Query;

namespace BrisaTia.Repositories
{
    public class DocumentsRepository : IDocumentsRepository
    {
        private IWebApiRepository webapiRepository;

        public DocumentsRepository(IWebApiRepository webapiRepository)
        {
            this.webapiRepository = webapiRepository;
        }

        public Task<List<SellDocument>> GetSellsDocuments(SellsDocumentsQuery query)
        {
            return this.webapiRepository.Post<List<SellDocument>>("V2", "Documents", "GetSellsDocuments", query);
        }

        public Task<List<SellDocumentItem>> GetSellDocumentItems(SellDocumentItemsQuery query)
        {
            return this.webapiRepository.Post<List<SellDocumentItem>>("V2", "Documents", "GetSellDocumentItems", query);
        }



        public Task<List<OrderDocument>> GetOrdersDocuments(OrdersDocumentsQuery query)
        {
            return this.webapiRepository.Post<List<OrderDocument>>("V2", "Documents", "GetOrdersDocuments", query);
        }

        public Task<List<OrderDocumentItem>> GetOrderDocumentItems(OrderDocumentItemsQuery query)
        {
            return this.webapiRepository.Post<List<OrderDocumentItem>>("V2", "Documents", "GetOrderDocumentItems", query);
        }
    }
}
