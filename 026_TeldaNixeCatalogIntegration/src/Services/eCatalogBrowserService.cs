using TeldaNix.eCatalogIntegration.DTO;
using TeldaNix.eCatalogIntegration.Globals;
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
            Process.Start(UrlBuilder.BuilidUrl(url, openeCatalogParameters));
        }

        /// <summary>
        /// Opens the cart-creation page; the products value is sent Base64-encoded by the
        /// parameters class.
        /// </summary>
        public static void OpenBrowser(OpenOrderToSupplierParameters openOrderToSupplierParameters)
        {
            string url = $"{eCatalogConnection.ECatalogUrl}/oblalio/create-cart";
            Process.Start(UrlBuilder.BuilidUrl(url, openOrderToSupplierParameters));
        }
    }
}
