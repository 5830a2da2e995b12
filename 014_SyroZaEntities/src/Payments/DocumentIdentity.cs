/*
 * Identifies a document by number, type string, creation time and a SystemContext, built either
 * from values or by parsing XML of the shape SerializeToXml writes. Equality trims the two strings
 * and compares CreateDate, ignoring SystemContext; serialization keeps only the date part of
 * CreateDate.
 */
using System;
using System.Xml.Linq;

namespace SyroZa.Entities.Payments
{
    public class DocumentIdentity
    {
        public DocumentIdentity(string number, string esbType, DateTime createDate, SystemContext context)
        {
            Number = number;
            EbsType = esbType;
            CreateDate = createDate;
            SystemContext = context;

        }

        public DocumentIdentity(string xml)
        {
            DeserializeFromXml(xml);
        }

        public string Number { get; private set; }

        public string EbsType { get; private set; }

        public DateTime CreateDate { get; private set; }

        public SystemContext SystemContext { get; private set; }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            DocumentIdentity documentIdentity = obj as DocumentIdentity;
            if (documentIdentity != null)
            {
                return Equals(documentIdentity);
            }

            return false;
        }

        public bool Equals(DocumentIdentity obj)
        {
            if (obj != null)
            {
                // Both sides' Number and EbsType must be non-null, or Trim throws; an instance
                // parsed from XML with the wrong root has null strings. The single & evaluates all
                // three comparisons, so " A1" and "A1 " match, while the same day with different
                // times does not.
                return Number.Trim() == obj.Number.Trim() & EbsType.Trim() == obj.EbsType.Trim() &
                    CreateDate == obj.CreateDate;
            }

            return false;
        }

        public override int GetHashCode()
        {
            // The hash uses trimmed strings, as Equals does, and only the date of CreateDate,
            // while Equals compares full DateTime values.
            return String.Format("{0}{1}{2}", Number == null ? null : Number.Trim(), CreateDate.ToString("yyyyMMdd"),
                EbsType == null ? null : EbsType.Trim()).GetHashCode();
        }

        public string SerializeToXml()
        {
            // Only yyyyMMdd is written, so a CreateDate at 14:30 reads back at midnight and the
            // round-tripped instance no longer Equals the original.
            var xml = new XDocument(new XElement("documentIdentity",
                new XElement("number", Number),
                new XElement("esbType", EbsType),
                new XElement("createDate", CreateDate.ToString("yyyyMMdd")),
                new XElement("systemContext", SystemContext)));

            return xml.ToString();
        }

        private void DeserializeFromXml(string xml)
        {
            var xDoc = XDocument.Parse(xml);
            // With any other root name parsing stops here, leaving the strings null and CreateDate
            // at DateTime.MinValue.
            if (xDoc.Root.Name != "documentIdentity")
            {
                return;
            }

            var xmlRecord = xDoc.Root;

            Number = xmlRecord.RequiredElement<string>("number");
            EbsType = xmlRecord.RequiredElement<string>("esbType");
            CreateDate = DateTime.ParseExact(xmlRecord.RequiredElement<string>("createDate"), "yyyyMMdd", null);
            SystemContext = xmlRecord.RequiredElement<SystemContext>("systemContext");
        }
    }
}
