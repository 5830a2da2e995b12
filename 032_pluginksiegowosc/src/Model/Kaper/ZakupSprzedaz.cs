using System.Xml.Serialization;

namespace plugin_ksiegowosc.Model.Kaper
{
    /// <summary>
    /// Purchase (Z) or sale (S) in ZAKUP_SPRZEDAZ; Niezdefiniowane is refused before writing.
    /// </summary>
    public enum ZakupSprzedaz
    {
        Niezdefiniowane,
        [XmlEnum("Z")]
        Zakup,
        [XmlEnum("S")]
        Sprzedaz
    }
}
