/*
 * Pairs a document identity with an amount but no currency. It round-trips the pair through a
 * transactionItemInfo XML element that contains the identity's documentIdentity element.
 */
using System.Xml.Linq;
using SyroZa.Entities.Documents;

namespace SyroZa.Entities.Payments
{
    /// <summary>
    /// Informacja o pozycji (wnoszącej płatność) transakcji
    /// </summary>
    public class TransactionItemInfoEntity
    {
        public TransactionItemInfoEntity(DocumentIdentity identity, decimal amount)
        {
            Identity = identity;
            Amount = amount;
        }

        public TransactionItemInfoEntity(string xml)
        {
            DeserializeFromXml(xml);
        }        

        /// <summary>
        /// Dokument sprzedażowy (reprezentujący faktury wysyłane do płatności)
        /// </summary>
        public DocumentIdentity Identity { get; private set; }
        /// <summary>
        /// Kwota do zapłaty
        /// </summary>
        public decimal Amount { get; private set; }

        /// <summary>
        /// Serializa do XML.
        /// </summary>
        /// <returns>Element XML</returns>
        public string SerializeToXml()
        {
            XDocument xml = new XDocument(
                new XElement("transactionItemInfo",
                    XElement.Parse(Identity.SerializeToXml()),
                    new XElement("amount", Amount)
            ));

            return xml.ToString();
        }

        private void DeserializeFromXml(string xml)
        {
            XDocument document = XDocument.Parse(xml);

            // Any other root name returns without an error, leaving Identity null and Amount 0.
            if (document.Root.Name != "transactionItemInfo")
                return;

            XElement root = document.Root;
            // The element's text goes to DocumentIdentity's XML constructor, which reads Id, type
            // and systemContext from it.
            Identity = new DocumentIdentity(root.Element("documentIdentity").ToString());
            Amount = root.RequiredElement<decimal>("amount");
        }
    }
}
