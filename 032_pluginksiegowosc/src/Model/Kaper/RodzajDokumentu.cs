using System.Xml.Serialization;

namespace plugin_ksiegowosc.Model.Kaper
{
    /// <summary>
    /// Kind of document (RODZAJ_DOKUMENTU); H is a trade document.
    /// </summary>
    public enum RodzajDokumentu
    {
        [XmlEnum("H")]
        Handlowy
    }
}
