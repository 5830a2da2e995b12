/*
 * Holds one payment line, made of a document identity with the amount and currency to pay. It
 * converts the line to and from a transactionItem XML element that embeds the identity's own
 * documentIdentity XML.
 */
using System.Xml.Linq;
using SyroZa.Entities.Documents;

namespace SyroZa.Entities.Payments
{
    /// <summary>
    /// Pozycja transakcji
    /// </summary>
    public class TransactionItemEntity
    {
        public TransactionItemEntity(DocumentIdentity identity, decimal amount, string currency)
        {
            Identity = identity;
            Amount = amount;
            Currency = currency;
        }

        public TransactionItemEntity(string xml)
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
        /// Waluta
        /// </summary>
        public string Currency { get; private set; }

        /// <summary>
        /// Serializuje do XML.
        /// </summary>
        /// <returns>Element XML</returns>
        public string SerializeToXml()
        {
            XDocument xml = new XDocument(
                new XElement("transactionItem",
                    new XElement(XElement.Parse(Identity.SerializeToXml())),
                    new XElement("amount", Amount),
                    new XElement("currency", Currency)
            ));

            return xml.ToString();
        }

        private void DeserializeFromXml(string xml)
        {
            XDocument document = XDocument.Parse(xml);

            // With another root name nothing is set: Identity and Currency stay null and Amount
            // stays 0. Adding such an item to an aggregate that has a currency then throws.
            if (document.Root.Name != "transactionItem")
                return;

            XElement root = document.Root;
            // The nested element is passed back as text to DocumentIdentity's XML constructor,
            // which, unlike its id constructor, keeps any dashes in Id.
            Identity = new DocumentIdentity(root.Element("documentIdentity").ToString());
            Amount = root.RequiredElement<decimal>("amount");
            Currency = root.RequiredElement<string>("currency");
        }
    }
}
