/*
 * Wraps a single kh_kod string for XML and JSON. The XML shadow writes null as an empty element,
 * so reading it back yields "" rather than null.
 */
using System;
using System.Xml.Serialization;
using IXVONO.Globalization;
using Newtonsoft.Json;

namespace SyroZa.Entities.ICPremia
{
    [XmlRoot("ICPCCardKhKod")]
    public class ICPCCardKhKod
    {
        [XmlIgnore]
        public string kh_kod
        {
            get; set;
        }

        [XmlElement("kh_kod", IsNullable = false)]
        [JsonIgnore]
        public string Serializable_kh_kod
        {
            get
            {
                return this.kh_kod == null ? "" : this.kh_kod.ToString();
            }
            set
            {
                this.kh_kod = Convert.ToString(value);
            }
        }
    }
}
