/*
 * Holds a batch of outgoing documents for XmlSerializer: WERSJA, BAZA_ZRD_ID and BAZA_DOC_ID as
 * strings, then one DOKUMENT_INNY_ROZCHOD element per list entry. Because the attribute is
 * XmlElement and not XmlArray, the entries sit beside the header fields with no enclosing list
 * element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace plugin_ksiegowosc.Model.Optima
{
    public class XML_DokumRoz
    {
        /// <summary>
        /// OptimaWersja
        /// </summary>
        [XmlElement("WERSJA")]
        public string Tag_OptimaWersja { get; set; }

        /// <summary>
        /// BazaOdId
        /// </summary>
        [XmlElement("BAZA_ZRD_ID")]
        public string Tag_BazaOdId { get; set; }

        /// <summary>
        /// BazaDoId
        /// </summary>
        [XmlElement("BAZA_DOC_ID")]
        public string Tag_BazaDoId { get; set; }

        /// <summary>
        /// LstDokumRoz
        /// </summary>
        [XmlElement("DOKUMENT_INNY_ROZCHOD", typeof(XML_JedenDokumRoz))]
        public List<XML_JedenDokumRoz> Tag_LstDokumRoz { get; set; }
    }
}
