/*
 * Top-level export object holding InfoEksport plus four lists, each written as a wrapper element
 * such as DOKUMENTY with one item element per entry.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace plugin_ksiegowosc.Model.Kaper
{
    public class MagikEksport
    {
        [XmlElement("INFO_EKSPORTU")]
        public InfoEksport InfoEksport { get; set; }
 
        [XmlArray("DOKUMENTY"), XmlArrayItem("DOKUMENT")]
        public List<Dokument> Dokumenty { get; set; }

        [XmlArray("KARTOTEKA_KONTRAHENTOW"), XmlArrayItem("KONTRAHENT")]
        public List<Kontrahent> Kontrahenci { get; set; }

        [XmlArray("KARTOTEKA_PRACOWNIKOW"), XmlArrayItem("PRACOWNIK")]
        public List<object> Pracownicy { get; set; }

        [XmlArray("KARTOTEKA_ARTYKULOW"), XmlArrayItem("ARTYKUL")]
        public List<Artykul> Artykuly { get; set; }

        /// <summary>
        /// Must be called before use: the class has no constructor of its own, so all lists start
        /// null. InfoEksport receives this instance, so call Init on the object that will be
        /// serialized.
        /// </summary>
        public void Init()
        {
            InfoEksport = new InfoEksport(this);
            Dokumenty = new List<Dokument>();
            Kontrahenci = new List<Kontrahent>();
            Artykuly = new List<Artykul>();
            Pracownicy = new List<object>();
        }
    }
}
