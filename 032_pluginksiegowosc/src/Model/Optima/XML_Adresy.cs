/*
 * Pairs the main address with the correspondence address, so XmlSerializer reads and writes them
 * as ADRES and ADRES_KORESPONDENCYJNY child elements.
 */
using System.Xml.Serialization;

namespace plugin_ksiegowosc.Model.Optima
{
    public class XML_Adresy
    {
        /// <summary>
        /// Adres
        /// </summary>
        [XmlElement("ADRES")]
        public XML_Adres Tag_Adres { get; set; }

        /// <summary>
        /// Adres korespondencyjny
        /// </summary>
        [XmlElement("ADRES_KORESPONDENCYJNY")]
        public XML_AdresKores Tag_AdresKorespon { get; set; }
    }
}
