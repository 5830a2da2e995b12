/*
 * Turns a web service's XML reply into FleetAttachment objects. The document is parsed once, and
 * each f child of the root becomes one attachment filled from its child elements. The attachment
 * kind code is turned into display text through the injected translator. The single-result method
 * takes the first item of the full list, so every f element is still parsed and any error in a
 * later one still throws. A malformed document makes XDocument.Parse throw before any item is
 * built, and a reply with no f elements gives an empty list.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using IXVONO.Globalization;

namespace SyroZa.Entities.Fleet
{
    public class FleetAttachmentsEntitiesCreator
    {
        private readonly ITranslator translator;

        public FleetAttachmentsEntitiesCreator(ITranslator translator)
        {
            this.translator = translator;
        }

        public IEnumerable<FleetAttachment> SerializeWebserviceResult(string resultXml)
        {
            var rootXDocument = XDocument.Parse(resultXml);
            var fleetAttachments = new List<FleetAttachment>();

            foreach (var element in rootXDocument.Root.Elements("f"))
            {
                var attachment = new FleetAttachment();

                // rodzaj is read with a string cast, so a missing element gives null, which falls
                // to the default case of GetAttachmentKindFromId.
                attachment.AttachmentKindId = (string)element.Element("rodzaj");
                attachment.AttachmentKind = GetAttachmentKindFromId(attachment.AttachmentKindId);

                // typ and opis are assigned only when present, so an absent element leaves the
                // property as the new instance holds it.
                if (element.Element("typ") != null)
                {
                    attachment.Type = (string)element.Element("typ");
                }

                attachment.FileName = (string)element.Element("nazwa");
                attachment.FilePath = (string)element.Element("sciezka");
                attachment.Md5 = (string)element.Element("md5");
                
                if (element.Element("opis") != null)
                {
                    attachment.Description = (string) element.Element("opis");
                }

                // Unlike the string casts, the double cast throws when rozmiar is missing. It
                // parses with XML number rules, not the current culture, and 2048 bytes give 2.0
                // KB.
                attachment.SizeInBytes = (double)element.Element("rozmiar");
                attachment.SizeInKB = attachment.SizeInBytes/1024;
                attachment.Status = (string)element.Element("status");
                
                fleetAttachments.Add(attachment);
            }

            return fleetAttachments;
        }

        public FleetAttachment SerializeSingleWebserviceResult(string resultXml)
        {
            // Yields the type's default when the reply has no f elements.
            return this.SerializeWebserviceResult(resultXml).FirstOrDefault();
        }

        private string GetAttachmentKindFromId(string attachmentKindCode)
        {
            // Codes are matched exactly and case-sensitively; any other code, including null, gets
            // the Nieznany translation.
            switch (attachmentKindCode)
            {
                case "DWR":
                    return translator.GetTranslation("DowodRejestracyjny");
                case "PSK":
                    return translator.GetTranslation("ProtokolSzkody");
                case "PWO":
                    return translator.GetTranslation("PotwierdzenieWysylkiOdbioruPaczki");
                case "POD":
                    return translator.GetTranslation("ProtokolOdbioru");
                case "INN":
                    return translator.GetTranslation("Inny");
                case "FAK":
                    return translator.GetTranslation("FakturaVat");
                default:
                    return translator.GetTranslation("Nieznany");
            }
        }
    }
}
