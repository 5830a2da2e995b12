/*
 * Carries one Result string. XML goes through SerializableResult, which writes null as an empty
 * Result element, so a null result reads back as an empty string.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;



namespace SyroZa.Entities.ICPremia
{
    [XmlRoot("ICPOperationResult")]
    public class ICPOperationResult
    {
        [XmlIgnore]
        public String Result { get; set; }

        [XmlElement("Result", IsNullable = false)]
        [JsonIgnore]
        public string SerializableResult
        {
            get { return (this.Result == null ? "" : this.Result.ToString()); }
            set { this.Result = Convert.ToString(value); }
        }
    }
}
