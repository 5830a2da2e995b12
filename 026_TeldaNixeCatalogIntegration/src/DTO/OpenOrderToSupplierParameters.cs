/*
 * Holds the query parameters for the create-cart browser page. The constructor makes a fresh GUID
 * and copies the user name and customer code from eCatalogConnection at that moment, so those
 * settings must be filled before construction. UrlBuilder emits each non-blank public property as
 * a query pair.
 */
using TeldaNix.eCatalogIntegration.Globals;
using TeldaNix.eCatalogIntegration.Services;
using System.Text;

namespace TeldaNix.eCatalogIntegration.DTO
{
    public class OpenOrderToSupplierParameters
    {
        public OpenOrderToSupplierParameters()
        {
            UUID = UUIDGeneratorService.GenerateUUID();
            oblaLioUser = eCatalogConnection.OblaLioUserName;
            customerCode = eCatalogConnection.CustomerCode;
        }

        public string UUID { get; private set; }
        public string oblaLioUser { get; set; }

        /// <summary>
        /// Customer number from HMG
        /// </summary>
        public string customerCode { get; private set; }
        public string oblaLioOrderId { get; set; }


        private string productsRaw;

        public string products
        {
            // The getter returns the stored text as Base64 of its UTF-8 bytes, e.g. "ab" gives
            // "YWI="; products must be set before building the URL, since GetBytes rejects null.
            get { return DecodeToBase64(productsRaw); }
            set { productsRaw = value; } 
        }
        
        private string DecodeToBase64(string input)
        {
            return System.Convert.ToBase64String(Encoding.UTF8.GetBytes(input));
        }
    }
}
