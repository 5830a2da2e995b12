/*
 * Describes an export's header block; LiczbaDokumentow is read live from the owning MagikEksport's
 * Dokumenty.
 */
using System.Xml.Serialization;

namespace plugin_ksiegowosc.Model.Kaper
{
    public class InfoEksport
    {
        [XmlElement("WERSJA_MAGIKA")]
        public string WerjaMagika { get; set; } = "4.2.0";
        [XmlElement("NAZWA_PROGRAMU")]
        public string NazwaProgramu { get; set; } = "oblaLio";
        [XmlElement("LICZBA_DOKUMENTOW")]
        public int LiczbaDokumentow
        {
            get { return _eksport.Dokumenty.Count; }
            // The empty setter only lets XmlSerializer include this read-only count; any assigned
            // value is dropped.
            set { }
        }

        private readonly MagikEksport _eksport;

        public InfoEksport(MagikEksport eksport)
        {
            _eksport = eksport;
        }
        public InfoEksport()
        {

        }
    }
}
