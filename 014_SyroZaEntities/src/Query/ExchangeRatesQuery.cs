/*
 * JSON carries the boolean test_mode directly. XML carries only Serializable_test_mode, its
 * lowercase string form, because XmlIgnore and JsonIgnore split the two views.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace SyroZa.Entities.Query
{
    [XmlRoot("ExchangeRatesQuery")]
    public class ExchangeRatesQuery : JsonBaseQuery
    {
        [XmlIgnore]
        public bool test_mode { get; set; }
        [XmlElement("test_mode", IsNullable = false)]
        [JsonIgnore]
        public string Serializable_test_mode
        {
            get { return test_mode.ToString().ToLower(); }
            // Convert.ToBoolean accepts "true" or "false" in any case and turns null into false.
            // Any other text throws FormatException.
            set { test_mode = Convert.ToBoolean(value); }
        }
        [XmlElement("table_type", IsNullable = false)]
        [Description(@"Używany do zdefiniowania typu tablicy kursów. Np. ""k"". ")]
        public string table_type { get; set; }
    }
}
