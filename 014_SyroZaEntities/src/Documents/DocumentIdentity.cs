using System;
using System.Xml.Linq;
using Newtonsoft.Json;

namespace SyroZa.Entities.Documents
{
    /// <summary>
    /// Tożsamość dokumentu
    /// 15.12.2014 - BreakingChange zmiana odpowiedzi na JSONa
    /// </summary>
    public class DocumentIdentity
    {
        /// <summary>
        /// Lets Json.NET create the object and fill the private setters through the JsonProperty
        /// names.
        /// </summary>
        [JsonConstructor]
        private DocumentIdentity()
        { }

        /// <summary>
        /// Dashes are removed from id, so "12-34" becomes "1234". A null id throws here.
        /// </summary>
        public DocumentIdentity(string id, string type, SystemContext context)
        {
            Id = id.Replace("-", string.Empty);
            Type = type;
            SystemContext = context;
        }

        /// <summary>
        /// A root other than "documentIdentity" leaves Id and Type null, and any later Equals on
        /// this instance then throws.
        /// </summary>
        public DocumentIdentity(string xml)
        {
            DeserializeFromXml(xml);
        }      

        /// <summary>
        /// Gets the empty.
        /// </summary>
        /// <value>
        /// The empty.
        /// </value>
        public static DocumentIdentity Empty
        { 
            // Returns a new instance on every read; compare it with Equals, not ==.
            get 
            {
                return new DocumentIdentity(string.Empty, string.Empty, SystemContext.SAFOID);
            } 
        }

        /// <summary>
        /// Gets the id.
        /// </summary>
        /// <value>
        /// The id.
        /// </value>
        [JsonProperty("Id")]
        public string Id { get; private set; }
        /// <summary>
        /// Gets the type.
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        [JsonProperty("Type")]
        public string Type { get; private set; }
        /// <summary>
        /// Gets the system context.
        /// </summary>
        /// <value>
        /// The system context.
        /// </value>
        [JsonProperty("SystemContext")]
        public SystemContext SystemContext { get; private set; }               

        /// <summary>
        /// Uses the typed overload, so two identities are equal only if Id, Type and SystemContext
        /// all match.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;

            if (obj as DocumentIdentity != null)
            {
                return Equals(obj as DocumentIdentity);
            }
            
            return false;
        }

        public bool Equals(DocumentIdentity obj)
        {
            if (obj == null) return false;

            // Surrounding whitespace is ignored, so "123 " equals "123". A null Id or Type on
            // either side throws.
            bool idEquals = Id.Trim() == obj.Id.Trim();
            bool typeEquals = Type.Trim() == obj.Type.Trim();
            bool sysEquals = SystemContext == obj.SystemContext;

            return idEquals && typeEquals && sysEquals;
        }

        /// <summary>
        /// Built from the trimmed values, matching the equality rule. Any change to the equality
        /// rule must keep the two in step.
        /// </summary>
        public override int GetHashCode()
        {            
            // The parts are joined with no separator, so Id "1" with Type "23" and Id "12" with
            // Type "3" give the same string and the same hash.
            return string.Format("{0}{1}{2}", Id == null ? null : Id.Trim(), Type == null ? null : Type.Trim(), SystemContext).GetHashCode();
        }

        /// <summary>
        /// Serializes to XML.
        /// </summary>
        /// <returns>Element XML</returns>
        public string SerializeToXml()
        {
            // The element names, including the capitalised "Id", must match the ones
            // DeserializeFromXml reads back.
            XDocument xml = new XDocument(
                new XElement("documentIdentity",
                    new XElement("Id", Id),
                    new XElement("type", Type),
                    new XElement("systemContext", SystemContext)
            ));

            return xml.ToString();
        }

        private void DeserializeFromXml(string xml)
        {
            XDocument document = XDocument.Parse(xml);

            if (document.Root.Name != "documentIdentity")
                return;

            XElement root = document.Root;
            // The Id read from XML is not stripped of dashes, unlike the Id passed to the
            // constructor.
            Id = root.RequiredElement<string>("Id");            
            Type = root.RequiredElement<string>("type");
            SystemContext = root.RequiredElement<SystemContext>("systemContext");
        }
    }
}
