/*
 * Holds a settlement reply's Status, Opis and IdTransakcji as plain strings. XML goes through
 * Serializable twins bound to those element names, and JsonIgnore keeps the twins out of JSON.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;



namespace SyroZa.Entities.ICPremia
{
    [XmlRoot("ICPSettelmentResult")]
    public class ICPSettelmentResult
    {
        [XmlIgnore]
        public string Status { get; set; }

        /// <summary>
        /// A null Status is written as an empty element and reads back as an empty string, not
        /// null; the same holds for Opis and IdTransakcji.
        /// </summary>
        [XmlElement("Status", IsNullable = false)]
        [JsonIgnore]
        public string SerializableStatus
        {
            get { return (Status == null ? "" : Status.ToString()); }
            set { Status = Convert.ToString(value); }
        }






        [XmlIgnore]
        public string Opis { get; set; }

        [XmlElement("Opis", IsNullable = false)]
        [JsonIgnore]
        public string SerializableOpis
        {
            get { return (Opis == null ? "" : Opis.ToString()); }
            set { Opis = Convert.ToString(value); }
        }




        [XmlIgnore]
        public string IdTransakcji { get; set; }

        [XmlElement("IdTransakcji", IsNullable = false)]
        [JsonIgnore]
        public string SerializableIdTransakcji
        {
            get { return (IdTransakcji == null ? "" : IdTransakcji.ToString()); }
            set { IdTransakcji = Convert.ToString(value); }
        }
    }
}
