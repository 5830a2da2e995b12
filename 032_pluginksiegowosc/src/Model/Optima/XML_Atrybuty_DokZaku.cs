/*
 * Maps one attribute of a purchase document to a KOD_ATR code element and a WARTOSC value element,
 * both kept as plain strings.
 */
using System.Xml.Serialization;

namespace plugin_ksiegowosc.Model.Optima
{
    public class XML_Atrybuty_DokZaku
    {
        /// <summary>
        /// Kod
        /// </summary>
        [XmlElement("KOD_ATR")]
        public string Tag_Kod { get; set; }

        /// <summary>
        /// Wartosc
        /// </summary>
        [XmlElement("WARTOSC")]
        public string Tag_Wartosc { get; set; }
    }
}
