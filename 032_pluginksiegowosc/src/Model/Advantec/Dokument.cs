/*
 * Root of the XML document: one header element followed by a position element for each list entry,
 * with no wrapper element around the positions.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace plugin_ksiegowosc.Model.Advantec
{
    [XmlRoot("dokument")]
    public class Dokument
    {
        [XmlElement("header")]
        public Header Naglowek { get; set; }

        [XmlElement("position", typeof(Position))]
        public List<Position> Pozycje { get; set; }

        public Dokument()
        {
            Naglowek = new Header();
        }
    }
}
