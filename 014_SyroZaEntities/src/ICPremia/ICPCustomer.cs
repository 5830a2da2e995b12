using System;
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SyroZa.Entities.ICPremia
{
    /// <summary>
    /// Each value has a typed property hidden from XML and a string twin that is hidden from JSON.
    /// JSON therefore sees the typed values and XML sees only text.
    /// </summary>
    [XmlRoot("ICPCustomer")]
    public class ICPCustomer 
    {
        [XmlIgnore]
        public Decimal? Cash { get; set; }

        /// <summary>
        /// Written and parsed with the invariant culture (a dot decimal separator). An empty element
        /// reads back as null, not zero.
        /// </summary>
        [XmlElement("Cash", IsNullable = false)]
        [JsonIgnore]
        public string SerializableCash
        {
            get { return (Cash == null ? "" : Cash.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)); }
            set { Cash = string.IsNullOrEmpty(value) ? (Decimal?)null : Convert.ToDecimal(value, System.Globalization.CultureInfo.InvariantCulture); }
        }



    }
}
