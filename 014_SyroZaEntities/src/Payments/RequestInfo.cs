/*
 * Carries request context strings and converts them to and from a requestInfo XML document. The
 * full constructor sets Language to "EN", and reading XML passes "EN" as the language fallback;
 * the parameterless constructor leaves Language null.
 */
using System.Xml.Linq;

namespace SyroZa.Entities.Payments
{
    public class RequestInfo
    {
        private const string defaultLang = "EN";

        public RequestInfo()
        {
        }

        public RequestInfo(string requestId, string appName, string moduleName, string khCode, string countryCode, 
                            string unitId, string userRoleId)
        {
            RequestId = requestId;
            AppName = appName;
            ModuleName = moduleName;
            KhCode = khCode;
            CountryCode = countryCode;
            UnitId = unitId;
            UserRoleId = userRoleId;
            Language = defaultLang;
        }

        public RequestInfo(string xml)
        {
            DeserializeFromXml(xml);
        }

        public string RequestId { get; set; }

        public string AppName { get; set; }

        public string ModuleName { get; set; }

        public string KhCode { get; set; }

        public string CountryCode { get; set; }

        public string UnitId { get; set; }

        public string UserRoleId { get; set; }

        /// <summary>
        /// ClientIp is neither written by SerializeToXml nor read back, so it is lost on an XML
        /// round trip.
        /// </summary>
        public string ClientIp { get; set; }

        public string Language { get; set; }

        public string SerializeToXml()
        {
            // Element names are fixed and must match those in DeserializeFromXml; KhCode is stored
            // under kh_kod, so renaming an element on one side alone breaks reading.
            var xml = new XDocument(new XElement("requestInfo",
                new XElement("requestId", RequestId),
                new XElement("appName", AppName),
                new XElement("moduleName", ModuleName),
                new XElement("kh_kod", KhCode),
                new XElement("countryCode", CountryCode),
                new XElement("unitId", UnitId),
                new XElement("userRoleId", UserRoleId),
                new XElement("language", Language)));

            return xml.ToString();
        }

        private void DeserializeFromXml(string xml)
        {
            var xDoc = XDocument.Parse(xml);
            // With any other root name the method returns early, leaving every property null,
            // Language included, because no default is applied on this path.
            if (xDoc.Root.Name != "requestInfo")
            {
                return;
            }

            var xmlRecord = xDoc.Root;

            RequestId = xmlRecord.RequiredElement<string>("requestId");
            AppName = xmlRecord.RequiredElement<string>("appName");
            ModuleName = xmlRecord.RequiredElement<string>("moduleName");
            KhCode = xmlRecord.RequiredElement<string>("kh_kod");
            CountryCode = xmlRecord.RequiredElement<string>("countryCode");
            // The first five fields use RequiredElement and the last three the optional readers,
            // with defaultLang as language's fallback.
            UnitId = xmlRecord.OptionalElement<string>("unitId");
            UserRoleId = xmlRecord.OptionalElement<string>("userRoleId");
            Language = xmlRecord.OptionalElementOrDefault<string>("language", defaultLang);
        }
    }
}
