using System;
using BrisaTia.Contracts.Other;

namespace BrisaTia.Services.CarTypes
{
    /// <summary>
    /// Where the car-types files are published: one JSON file per vehicle kind, catalogue edition
    /// and language, with its MD5 beside it. The server is katalog.selvadex.eu, or the address in
    /// the BRISATIA_CARTYPES_URL environment variable.
    /// </summary>
    public class UrlFactory : IUrlFactory
    {
        private const string DefaultBaseUrl = "http://katalog.selvadex.eu/cartypes/";

        public string GetUrlWithCarTypes(string wsk, string edycja, string lang)
        {
            return string.Format("{0}{1}_{2}_{3}.json", BaseUrl, wsk, edycja, lang);
        }

        public string GetUrlWithMD5CarTypes(string wsk, string edycja, string lang)
        {
            return GetUrlWithCarTypes(wsk, edycja, lang) + ".md5";
        }

        private static string BaseUrl
        {
            get
            {
                string url = Environment.GetEnvironmentVariable("BRISATIA_CARTYPES_URL");
                return string.IsNullOrEmpty(url) ? DefaultBaseUrl : url;
            }
        }
    }
}
