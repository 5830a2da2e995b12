/*
 * Wraps one error string that XmlSerializer writes as an error element under the
 * ICPCOperationError root.
 */
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace SyroZa.Entities.ICPremia
{
    [XmlRootAttribute("ICPCOperationError")]
    public class ICPCOperationError
    {
        [XmlElement("error", IsNullable = false)]
        public string error { get; set; }
    }
}
