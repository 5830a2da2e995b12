/*
 * Holds the status, description and transaction id of a settlement reply; each value has a plain
 * property for JSON and a Serializable_ twin that XmlSerializer reads and writes under the plain
 * element name.
 */
using System;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace SyroZa.Entities.ICPremia
{
    [XmlRootAttribute("ICPCSettelmentResult")]
    public class ICPCSettelmentResult
    {
        [XmlIgnore]
        public string status { get; set; }
        [XmlElement("status", IsNullable = false)]
        [JsonIgnore]
        public string Serializable_status
        {
            // A null status is written as an empty element, so after an XML round trip it reads
            // back as an empty string rather than null; the other two fields behave the same way.
            get { return (status == null ? "" : status.ToString()); }
            set { this.status = Convert.ToString(value); }
        }
        [XmlIgnore]
        public string description { get; set; }
        [XmlElement("description", IsNullable = false)]
        [JsonIgnore]
        public string Serializable_description
        {
            get { return (description == null ? "" : description.ToString()); }
            set { this.description = Convert.ToString(value); }
        }
        [XmlIgnore]
        public string transaction_id { get; set; }
        [XmlElement("transaction_id", IsNullable = false)]
        [JsonIgnore]
        public string Serializable_transaction_id
        {
            get { return (transaction_id == null ? "" : transaction_id.ToString()); }
            set { this.transaction_id = Convert.ToString(value); }
        }

    }
}
