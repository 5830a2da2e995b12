using System.Xml.Serialization;

namespace plugin_ksiegowosc.Model.Optima
{
    /// <summary>
    /// Optima - Adres
    /// </summary>
    public class XML_AdresKores
    {
        /// <summary>
        /// Kraj
        /// </summary>
        [XmlElement("KORESP_KRAJ")]
        public string Tag_Kraj { get; set; }

        /// <summary>
        /// Miasto
        /// </summary>
        [XmlElement("KORESP_MIASTO")]
        public string Tag_Miasto { get; set; }

        /// <summary>
        /// Ulica
        /// </summary>
        [XmlElement("KORESP_ULICA")]
        public string Tag_Ulica { get; set; }

        /// <summary>
        /// KodPoczt
        /// </summary>
        [XmlElement("KORESP_KOD_POCZTOWY")]
        public string Tag_KodPoczt { get; set; }

        /// <summary>
        /// Poczta
        /// </summary>
        [XmlElement("KORESP_POCZTA")]
        public string Tag_Poczta { get; set; }
    }
}
