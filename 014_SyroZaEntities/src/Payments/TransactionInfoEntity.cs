using System;
using System.Xml.Linq;

namespace SyroZa.Entities.Payments
{
    /// <summary>
    /// Encja informacji o transakcji
    /// </summary>
    public class TransactionInfoEntity
    {
        /// <summary>
        /// StateDescription is not a constructor parameter; set it afterwards with
        /// SetStateDescription.
        /// </summary>
        public TransactionInfoEntity(string p24TransactionId, string transactionId, string state, decimal totalAmount, string transactionTitle, string transactionDescription, string payUrl, DateTime? paymentDate, DateTime creationDate, string currencyCode)
        {
            P24TransactionId = p24TransactionId;
            TransactionId = transactionId;
            State = state;
            TotalAmount = totalAmount;
            TransactionTitle = transactionTitle;
            TransactionDescription = transactionDescription;
            PayUrl = payUrl;
            PaymentDate = paymentDate;
            CreationDate = creationDate;
            CurrencyCode = currencyCode;
        }

        /// <summary>
        /// Rebuilds the entity from the XML written by SerializeToXml. A root other than
        /// "transactionInfo" leaves all properties at their defaults.
        /// </summary>
        public TransactionInfoEntity(string xml)
        {
            DeserializeFromXml(xml);
        }

        /// <summary>
        /// Copies every constructor field but not StateDescription, which stays null in the copy.
        /// </summary>
        public TransactionInfoEntity(TransactionInfoEntity entity):this(entity.P24TransactionId, entity.TransactionId, entity.State, entity.TotalAmount, entity.TransactionTitle, entity.TransactionDescription, entity.PayUrl, entity.PaymentDate, entity.CreationDate, entity.CurrencyCode)
        { }

        /// <summary>
        /// Gets or sets the transaction id.
        /// </summary>
        /// <value>
        /// The transaction identifier.
        /// </value>
        public string TransactionId { get; set; }
        /// <summary>
        /// Gets or sets the p24 transaction id.
        /// </summary>
        /// <value>
        /// The p24 transaction identifier.
        /// </value>
        public string P24TransactionId { get; set; }
        /// <summary>
        /// Gets the state.
        /// </summary>
        /// <value>
        /// The state.
        /// </value>
        public string State { get; private set; }
        /// <summary>
        /// Gets the state description.
        /// </summary>
        /// <value>
        /// The state description.
        /// </value>
        public string StateDescription { get; private set; }
        /// <summary>
        /// Gets the total amount.
        /// </summary>
        /// <value>
        /// The total amount.
        /// </value>
        public decimal TotalAmount { get; private set; }
        /// <summary>
        /// Gets the transaction title.
        /// </summary>
        /// <value>
        /// The transaction title.
        /// </value>
        public string TransactionTitle { get; private set; }
        /// <summary>
        /// Gets the transaction description.
        /// </summary>
        /// <value>
        /// The transaction description.
        /// </value>
        public string TransactionDescription { get; private set; }
        /// <summary>
        /// Gets the pay URL.
        /// </summary>
        /// <value>
        /// The pay URL.
        /// </value>
        public string PayUrl { get; private set; }
        /// <summary>
        /// Gets or sets the payment date.
        /// </summary>
        /// <value>
        /// The payment date.
        /// </value>
        public DateTime? PaymentDate { get; set; }
        /// <summary>
        /// Gets or sets the creation date.
        /// </summary>
        /// <value>
        /// The creation date.
        /// </value>
        public DateTime CreationDate { get; set; }
        /// <summary>
        /// Gets the currency code.
        /// </summary>
        /// <value>
        /// The currency code.
        /// </value>
        public string CurrencyCode { get; private set; }

        /// <summary>
        /// Sets the state description.
        /// </summary>
        /// <param name="description">The description.</param>
        /// <remarks>Nie jest zwracany przez P24.pl</remarks>
        public void SetStateDescription(string description)
        {
            StateDescription = description;
        }

        /// <summary>
        /// Serializes to XML.
        /// </summary>
        /// <returns>Element XML</returns>
        public string SerializeToXml()
        {
            // A null PaymentDate produces an empty paymentDate element, which the try block in
            // DeserializeFromXml turns back into null.
            XDocument xml = new XDocument(
                new XElement("transactionInfo",
                    new XElement("p24TransactionId", P24TransactionId),
                    new XElement("transactionId", TransactionId),
                    new XElement("state", State),
                    new XElement("totalAmount", TotalAmount),
                    new XElement("transactionTitle", TransactionTitle),
                    new XElement("transactionDescription", TransactionDescription),
                    new XElement("stateDescription", StateDescription),
                    new XElement("payUrl", PayUrl),
                    new XElement("paymentDate", PaymentDate),
                    new XElement("creationDate", CreationDate),
                    new XElement("currencyCode", CurrencyCode)
            ));

            return xml.ToString();
        }

        private void DeserializeFromXml(string xml)
        {
            XDocument document = XDocument.Parse(xml);

            if (document.Root.Name != "transactionInfo")
                return;
          
            XElement root = document.Root;
            // These four elements are read with Element(...).Value, so a missing element throws
            // NullReferenceException instead of the error RequiredElement gives. StateDescription
            // must therefore be present as an element, even if empty.
            P24TransactionId = root.Element("p24TransactionId").Value;
            TransactionId = root.Element("transactionId").Value;
            State = root.Element("state").Value;
            TotalAmount = root.RequiredElement<decimal>("totalAmount");
            StateDescription = root.Element("stateDescription").Value;            
            TransactionTitle = root.RequiredElement<string>("transactionTitle");
            TransactionDescription = root.RequiredElement<string>("transactionDescription");
            PayUrl = root.RequiredElement<string>("payUrl");
            CreationDate = root.RequiredElement<DateTime>("creationDate");
            CurrencyCode = root.RequiredElement<string>("currencyCode");

            // paymentDate is optional in practice: any failure reading it, whether a missing or an
            // empty element, is swallowed and gives null.
            try
            {
                PaymentDate = root.RequiredElement<DateTime>("paymentDate");
            }
            catch
            {
                PaymentDate = null;
            }
        }
    }
}
