/*
 * Holds a batch of purchase register entries for XmlSerializer: WERSJA, BAZA_ZRD_ID and
 * BAZA_DOC_ID as strings, then one REJESTR_ZAKUPU_VAT element per list entry. These repeat
 * directly under this object's element because XmlElement flattens the list instead of wrapping
 * it.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace plugin_ksiegowosc.Model.Optima
{
    public class XML_DokumZaku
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
        /// LstDokumZaku
        /// </summary>
        [XmlElement("REJESTR_ZAKUPU_VAT", typeof(XML_JedenDokumZaku))]
        public List<XML_JedenDokumZaku> Tag_LstDokumZaku { get; set; }
    }
}
