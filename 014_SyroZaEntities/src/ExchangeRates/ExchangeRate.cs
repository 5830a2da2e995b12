/*
 * Represents one exchange-rate entry for XML and JSON, exposing each nullable value through a
 * string wrapper that writes null as an empty string and reads empty or null input back as null.
 */
using Newtonsoft.Json;
using System;
using System.Xml.Serialization;
using System.Globalization;

namespace SyroZa.Entities.ExchangeRates
{
    [XmlRoot("ExchangeRate")]
    public class ExchangeRate
    {
        [XmlIgnore]
        [JsonIgnore]
        public DateTime? data { get; set; }
        [XmlElement("data", IsNullable = false)]
        [JsonProperty("data")]
        public string SerializableData
        {
            // The date is written without a time part as yyyy-MM-dd and read back with
            // DateTime.Parse; in JSON it appears only under "data" through this wrapper.
            get { return data == null ? "" : data.Value.ToString("yyyy-MM-dd"); }
            set { if (value == null || value == "") data = null; else data = DateTime.Parse(value); }
        }

        [XmlIgnore]
        public string tabela { get; set; }
        [XmlElement("tabela", IsNullable = false)]
        [JsonIgnore]
        public string SerializableTabela
        {
            get { return tabela == null ? "" : tabela; }
            set { if (value == null || value == "") tabela = null; else tabela = value; }
        }

        [XmlIgnore]
        public string kod { get; set; }
        [XmlElement("kod", IsNullable = false)]
        [JsonIgnore]
        public string SerializableKod
        {
            get { return kod == null ? "" : kod; }
            set { if (value == null || value == "") kod = null; else kod = value; }
        }

        [XmlIgnore]
        public decimal? kurs { get; set; }
        [XmlElement("kurs", IsNullable = false)]
        [JsonIgnore]
        public string SerializableKurs
        {
            // Written with two fixed decimals in the invariant culture, so 4.1275 becomes "4.13";
            // the extra precision is lost on a round trip.
            get { return kurs == null ? "" : kurs.Value.ToString("0.00", CultureInfo.InvariantCulture); }
            set { if (value == null || value == "") kurs = null; else kurs = Convert.ToDecimal(value, CultureInfo.InvariantCulture); }
        }
    }
}
