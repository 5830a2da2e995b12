using System.Xml.Linq;

namespace SyroZa.Entities.Payments
{
    /// <summary>
    /// Stany żądania zakupu
    /// </summary>
    public class TransactionStateKindEntity
    {
        /// <summary>
        /// Pairs a state code with its display name.
        /// </summary>
        public TransactionStateKindEntity(string code, string name)
        {
            Code = code;
            Name = name;            
        }

        /// <summary>
        /// A root other than "transactionStateKind" leaves Code and Name null.
        /// </summary>
        public TransactionStateKindEntity(string xml)
        {
            DeserializeFromXml(xml);
        }

        /// <summary>
        /// Gets the code.
        /// </summary>
        /// <value>
        /// The code.
        /// </value>
        public string Code { get; private set; }
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name { get; private set; }

        /// <summary>
        /// Serialize state.
        /// </summary>
        /// <returns>Element XML</returns>
        public string Serialize()
        {
            XDocument xml = new XDocument(
                new XElement("transactionStateKind",
                    new XElement("code", Code),
                    new XElement("name", Name)
            ));

            return xml.ToString();
        }

        private void DeserializeFromXml(string xml)
        {
            XDocument document = XDocument.Parse(xml);

            if (document.Root.Name != "transactionStateKind")
                return;

            XElement root = document.Root;
            Code = root.RequiredElement<string>("code");
            Name = root.RequiredElement<string>("name");
        }
    }
}
