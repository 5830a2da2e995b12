/*
 * Describes one customer point entry for both JSON and XML: JSON uses the plain properties, while
 * XmlSerializer reads and writes each value as text through a Serializable twin that carries the
 * same element name. String fields map null to an empty element, and the two nullable decimal
 * amounts go through an invariant-culture conversion so their text does not depend on the
 * machine's locale.
 */
using System;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace SyroZa.Entities.ICPremia
{
    [XmlRootAttribute("ICPCustomerPoint")]
    public class ICPCustomerPoint
    {
        [XmlIgnore]
        public string Data { get; set; }
        [XmlElement("Data", IsNullable = false)]
        [JsonIgnore]
        public string SerializableData
        {
            // A null Data is written as an empty element, and reading that element back sets Data
            // to an empty string rather than null.
            get { return (Data == null ? "" : Data.ToString()); }
            set { this.Data = Convert.ToString(value); }
        }
        [XmlIgnore]
        public string Dokument { get; set; }
        [XmlElement("Dokument", IsNullable = false)]
        [JsonIgnore]
        public string SerializableDokument
        {
            get { return (Dokument == null ? "" : Dokument.ToString()); }
            set { this.Dokument = Convert.ToString(value); }
        }

        [XmlIgnore]
        public string Filia { get; set; }
        [XmlElement("Filia", IsNullable = false)]
        [JsonIgnore]
        public string SerializableFilia
        {
            get { return (Filia == null ? "" : Filia.ToString()); }
            set { this.Filia = Convert.ToString(value); }
        }

        [XmlIgnore]
        public decimal? Wartosc { get; set; }
        [XmlElement("Wartosc", IsNullable = false)]
        [JsonIgnore]
        public string SerializableWartosc
        {
            // ToString and Convert.ToDecimal both use the invariant culture, so 12.5 is written
            // as "12.5" whatever the current culture.
            get { return (Wartosc == null ? "" : Wartosc.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)); }
            // An empty string reads back as null; Convert.ToDecimal throws FormatException on a non-numeric string.
            set { this.Wartosc = string.IsNullOrEmpty(value) ? (decimal?)null : Convert.ToDecimal(value, System.Globalization.CultureInfo.InvariantCulture); }
        }

        [XmlIgnore]
        public decimal? Kwota { get; set; }
        [XmlElement("Kwota", IsNullable = false)]
        [JsonIgnore]
        public string SerializableKwota
        {
            get { return (Kwota == null ? "" : Kwota.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)); }
            // Same round trip as Wartosc: null and empty text map to each other, so a missing
            // Kwota survives serialization as null.
            set { this.Kwota = string.IsNullOrEmpty(value) ? (decimal?)null : Convert.ToDecimal(value, System.Globalization.CultureInfo.InvariantCulture); }
        }
    }
}
