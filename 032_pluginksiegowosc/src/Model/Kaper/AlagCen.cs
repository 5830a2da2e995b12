using System.Xml.Serialization;

namespace plugin_ksiegowosc.Model.Kaper
{
    /// <summary>
    /// Prices the document is reckoned from (OBLICZANIE_WG_CEN): N net, B gross.
    /// </summary>
    public enum AlagCen
    {
        [XmlEnum("N")]
        Netto,
        [XmlEnum("B")]
        Brutto
    }
}
