/*
 * Holds lang and sts strings and a boolean test_mode. JSON sends test_mode as is, while XML sends
 * Serializable_test_mode as lowercase text. With no XmlRoot, the XML root takes the class name.
 */
using System;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace SyroZa.Entities.Query
{
    public class ICGoodsTranslateStsQuery
    {
        [XmlIgnore]
        public bool test_mode { get; set; }
        [XmlElement("test_mode", IsNullable = false)]
        [JsonIgnore]
        public string Serializable_test_mode
        {
            get { return test_mode.ToString().ToLower(); }
            set { test_mode = Convert.ToBoolean(value); }
        }
        public string lang { get; set; }
        public string sts { get; set; }
    }
}
