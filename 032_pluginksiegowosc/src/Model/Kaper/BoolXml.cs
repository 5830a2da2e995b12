/*
 * Wraps a bool so that XmlSerializer writes it as 1 or 0 in the element text. A plain bool
 * assigned to a BoolXml member converts implicitly.
 */
using System;
using System.Diagnostics;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace plugin_ksiegowosc.Model.Kaper
{
    [DebuggerDisplay("{_val}")]
    public class BoolXml : IXmlSerializable
    {
        private readonly bool _val;

        public BoolXml(bool val)
        {
            _val = val;
        }

        /// <summary>
        /// XmlSerializer needs this parameterless constructor; it leaves the value false.
        /// </summary>
        public BoolXml()
        {
        }

        public XmlSchema GetSchema()
        {
            throw new NotImplementedException();
        }

        public void ReadXml(XmlReader reader)
        {
            throw new NotImplementedException();
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteString(_val ? "1" : "0");
        }

        public static implicit operator BoolXml(bool value)
        {
            return new BoolXml(value);
        }
    }
}
