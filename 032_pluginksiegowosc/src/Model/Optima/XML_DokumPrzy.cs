/*
 * Holds a batch of income documents for XmlSerializer: WERSJA, BAZA_ZRD_ID and BAZA_DOC_ID as
 * strings, then one DOKUMENT_INNY_PRZYCHOD element per list entry, placed directly under this
 * object's element with no wrapper. Each entry carries its own POZYCJE and PLATNOSCI arrays.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace plugin_ksiegowosc.Model.Optima
{
    public class XML_DokumPrzy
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
        /// LstDokumPrzy
        /// </summary>
        [XmlElement("DOKUMENT_INNY_PRZYCHOD", typeof(XML_JedenDokumPrzy))]
        public List<XML_JedenDokumPrzy> Tag_LstDokumPrzy { get; set; }
    }
}
