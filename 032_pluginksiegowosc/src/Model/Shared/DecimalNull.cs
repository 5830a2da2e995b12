/*
 * Wraps a nullable decimal so that XmlSerializer writes its value in invariant format, for example
 * 1234.5, and writes empty element text when it holds null. The implicit operators let decimal and
 * decimal? values be assigned directly.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace plugin_ksiegowosc.Model.Shared
{
    public class DecimalNull : IXmlSerializable
    {
        private readonly decimal? _val;

        public DecimalNull(decimal val)
        {
            _val = val;
        }

        public DecimalNull(decimal? val)
        {
            _val = val;
        }

        /// <summary>
        /// XmlSerializer uses this constructor; it leaves the value null, which writes an empty
        /// element.
        /// </summary>
        public DecimalNull()
        {

        }

        public static implicit operator DecimalNull(decimal? val)
        {
            return new DecimalNull(val);
        }

        public static implicit operator DecimalNull(decimal val)
        {
            return new DecimalNull(val);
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
            if (_val.HasValue)
                writer.WriteString(_val?.ToString(System.Globalization.CultureInfo.InvariantCulture.NumberFormat));
        }
    }
}
