using System;
using System.Linq;
using System.Xml.Linq;

namespace SyroZa.Entities.Payments
{
    /// <summary>
    /// Transakcja (w pozycji) służąca do określenia aktualnego stanu płatności
    /// </summary>
    public class TransactionStateEntity
    {
        /// <summary>
        /// One entry of a transaction's state history: the state the transaction had from
        /// EffectiveDate on.
        /// </summary>
        public TransactionStateEntity(string transactionId, string state, DateTime effectiveDate, string description)
        {
            TransactionId = transactionId;
            State =  state;
            EffectiveDate = effectiveDate;
            Description = description;
        }

        /// <summary>
        /// Rebuilds the entity from the XML written by Serialize. A root other than
        /// "transactionState" leaves every property at its default.
        /// </summary>
        public TransactionStateEntity(string xml)
        {
            DeserializeFromXml(xml);
        }

        /// <summary>
        /// Gets the transaction id.
        /// </summary>
        /// <value>
        /// The transaction id.
        /// </value>
        public string TransactionId { get; private set; }
        /// <summary>
        /// Gets the state.
        /// </summary>
        /// <value>
        /// The state.
        /// </value>
        public string State { get; private set; }
        /// <summary>
        /// Gets the effective date.
        /// </summary>
        /// <value>
        /// The effective date.
        /// </value>
        public DateTime EffectiveDate { get; private set; }
        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        public string Description { get; private set; }                                             

        /// <summary>
        /// Serializes to XML.
        /// </summary>
        /// <returns>Element XML</returns>
        public string Serialize()
        {
            XDocument xml = new XDocument(
                new XElement("transactionState",
                    new XElement("transactionId", TransactionId),
                    new XElement("state", State),
                    new XElement("effectiveDate", EffectiveDate),
                    new XElement("description", Description)
            ));

            return xml.ToString();
        }

        /// <summary>
        /// Deserializes the state of the from XML.
        /// </summary>
        /// <param name="xml">The XML.</param>
        private void DeserializeFromXml(string xml)
        {
            XDocument document = XDocument.Parse(xml);

            if (document.Root.Name != "transactionState")
                return;

            XElement root = document.Root;
            // transactionId and description must be present as elements, even if empty, or Value
            // throws NullReferenceException.
            TransactionId = root.Element("transactionId").Value;
            State = root.RequiredElement<string>("state");
            // The explicit XElement-to-DateTime cast parses the XML date format that Serialize
            // wrote. It throws on a missing element or bad text.
            EffectiveDate = (DateTime)root.Element("effectiveDate");
            Description = root.Element("description").Value;
        }
    }
}
