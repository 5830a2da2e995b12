/*
 * Holds four document dates as DateTime for code to use. Each one is serialized as a Clarion day
 * number through its AsClarionDate property, and the DateTime properties themselves are kept out
 * of the XML.
 */
using plugin_ksiegowosc.Utils;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace plugin_ksiegowosc.Model.Kaper
{
    public class Daty
    {
        [XmlIgnore]
        public DateTime Wystawienia { get; set; }
        [XmlIgnore]
        public DateTime Sprzedazy { get; set; }
        [XmlIgnore]
        public DateTime Wplywu { get; set; }
        [XmlIgnore]
        public DateTime Platnosci { get; set; }
        /// <summary>
        /// The getter and setter round-trip through Extensions, so 1801-01-01 is written as 4, and
        /// reading 4 sets Wystawienia back to that date.
        /// </summary>
        [XmlElement("DATA_WYSTAWIENIA")]
        public int WystawionoAsClarionDate
        {
            get { return Wystawienia.ToClarionDateFormat(); }
            set { Wystawienia = value.ClarionToDateTime(); }
        }

        [DataMember]
        [XmlElement("DATA_SPRZEDAZY")]
        public int SprzedanoAsClarionDate
        {
            get { return Sprzedazy.ToClarionDateFormat(); }
            set { Sprzedazy = value.ClarionToDateTime(); }
        }
        [XmlElement("DATA_WPLYWU")]
        public int WplywAsClarionDate
        {
            get { return Wplywu.ToClarionDateFormat(); }
            set { Wplywu = value.ClarionToDateTime(); }
        }
        [XmlElement("TERMIN_PLATNOSCI")]
        public int PlatnoscAsClarionDate
        {
            get { return Platnosci.ToClarionDateFormat(); }
            set { Platnosci = value.ClarionToDateTime(); }
        }
    }
}
