/*
 * Maps one entry of ICPremiaQuery.DocumentsForSettelment to XML elements named exactly like its
 * upper-case properties: two decimals and two strings.
 */
using System.Xml.Serialization;

namespace SyroZa.Entities.Query
{
    public class ICPremiaDocumentQuery
    {
        [XmlElement("DOK_SP_ID")]
        public decimal DOK_SP_ID { get; set; }

        [XmlElement("DOK_SP_NR")]
        public string DOK_SP_NR { get; set; }

        [XmlElement("WARTOSC")]
        public decimal WARTOSC { get; set; }

        [XmlElement("WALUTA")]
        public string WALUTA { get; set; }
    }
}
