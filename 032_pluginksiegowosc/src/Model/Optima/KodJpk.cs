/*
 * Wraps a single code string that is written as a KOD element.
 */
using System.Xml.Serialization;

namespace plugin_ksiegowosc.Model.Optima
{
    public class KodJpk
    {
        [XmlElement("KOD")]
        public string Kod { get; set; }
    }
}
