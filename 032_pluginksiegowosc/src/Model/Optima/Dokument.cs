/*
 * Root of the exported XML: a ROOT element in a fixed namespace, with one optional section for
 * each property. Sections left null are omitted from the output.
 */
using System.Xml.Serialization;

namespace plugin_ksiegowosc.Model.Optima
{
    [XmlRoot("ROOT", Namespace = "http://www.comarch.pl/cdn/optima/offline", IsNullable = false)]
    public class Dokument
    {
        [XmlElement("KONTRAHENCI")]
        public XML_Kontrahenci Tag_Kontrahenci { get; set; }

        [XmlElement("REJESTRY_SPRZEDAZY_VAT")]
        public XML_DokumSprz Tag_DokumSprz { get; set; }

        [XmlElement("REJESTRY_ZAKUPU_VAT")]
        public XML_DokumZaku Tag_DokumZaku { get; set; }

        [XmlElement("DOKUMENTY_INNE_PRZYCHOD")]
        public XML_DokumPrzy Tag_DokumInnePrzy { get; set; }

        [XmlElement("DOKUMENTY_INNE_ROZCHOD")]
        public XML_DokumRoz Tag_DokumInneRoz { get; set; }

        [XmlElement("ROZLICZENIA")]
        public Rozliczenia Rozliczenia { get; set; }

        /// <summary>
        /// XmlSerializer reads this under the MemberSpecified convention, so ROZLICZENIA is written
        /// only when Rozliczenia is set.
        /// </summary>
        [XmlIgnore]
        public bool RozliczeniaSpecified => Rozliczenia != null;

        [XmlElement("RAPORTY_KB")]
        public RaportyKB RaportyKB { get; set; }
    }
}
