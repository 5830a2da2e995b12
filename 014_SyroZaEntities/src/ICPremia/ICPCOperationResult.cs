/*
 * Carries one result string, exposed to JSON as result and to XmlSerializer through
 * Serializable_result, which writes an empty element instead of dropping it when result is null.
 */
using System;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace SyroZa.Entities.ICPremia
{
    [XmlRootAttribute("ICPCOperationResult")]
    public class ICPCOperationResult
    {
        [XmlIgnore]
        public string result { get; set; }
        [XmlElement("result", IsNullable = false)]
        [JsonIgnore]
        public string Serializable_result
        {
            get { return (result == null ? "" : result.ToString()); }
            set { this.result = Convert.ToString(value); }
        }
    }
}
