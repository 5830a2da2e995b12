/*
 * Wraps a bool so XmlSerializer writes it as the text T or F rather than true or false; implicit
 * conversions let plain bool values be assigned wherever this type is expected.
 */
using System;
using System.Diagnostics;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace plugin_ksiegowosc.Model.Advantec
{
    [DebuggerDisplay("{_val}")]
    public class BoolXml : IXmlSerializable
    {
        private readonly bool _val;

        public BoolXml(bool val)
        {
            _val = val;
        }

        public BoolXml() { }

        public XmlSchema GetSchema() { throw new NotImplementedException(); }

        public void ReadXml(XmlReader reader) { throw new NotImplementedException(); }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteString(_val ? "T" : "F");
        }

        public static implicit operator BoolXml(bool value) => new BoolXml(value);
        /// <summary>
        /// Reads the wrapped value, so the argument must not be null.
        /// </summary>
        public static implicit operator bool(BoolXml x) => x._val;
    }
}
