using TeldaNix.eCatalogIntegration.DTO;
using TeldaNix.eCatalogIntegration.Globals;
using System;
using System.Diagnostics;

namespace TeldaNix.eCatalogIntegration.Services
{
    /// <summary>
    /// Service class for open eCatalog url and provide parameters with data
    /// </summary>
    public class eCatalogBrowserService
    {
        /// <summary>
        /// Opens the catalogue search page in the default browser, with every non-blank parameter
        /// added to the query string.
        /// </summary>
        public static void OpenBrowser(OpeneCatalogParameters openeCatalogParameters)
        {
            string url = $"{eCatalogConnection.ECatalogUrl}/oblalio/search-catalog";
            Open(UrlBuilder.BuilidUrl(url, openeCatalogParameters));
        }

        /// <summary>
        /// Opens the cart-creation page; the products value is sent Base64-encoded by the
        /// parameters class.
        /// </summary>
        public static void OpenBrowser(OpenOrderToSupplierParameters openOrderToSupplierParameters)
        {
            string url = $"{eCatalogConnection.ECatalogUrl}/oblalio/create-cart";
            Open(UrlBuilder.BuilidUrl(url, openOrderToSupplierParameters));
        }

        /// <summary>
        /// Mono's shell execute on Unix does not pass a URL on to the desktop's launcher, so there
        /// xdg-open is started with the URL itself.
        /// </summary>
        private static void Open(string url)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + url + "\"") { UseShellExecute = false });
            else
                Process.Start(url);
        }
    }
}
