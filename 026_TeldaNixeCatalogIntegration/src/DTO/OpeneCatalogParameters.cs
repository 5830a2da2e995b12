/*
 * Holds the query parameters for the catalog search page. Each instance gets a new GUID, and the
 * user name and customer code are copied from eCatalogConnection when it is built. While one
 * instance is kept, its UUID keys the session-task PUT and GET as well as the browser URL.
 * UrlBuilder emits each non-blank property under its declared name.
 */
using TeldaNix.eCatalogIntegration.Globals;
using TeldaNix.eCatalogIntegration.Services;
using System.Linq;

namespace TeldaNix.eCatalogIntegration.DTO
{
    public class OpeneCatalogParameters
    {
        private string _vehicleContext;
        
        private string vin;
        
        public OpeneCatalogParameters()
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

        /// <summary>
        /// Vehicle type
        /// </summary>
        public string vehicleContext
        {
            get { return _vehicleContext; }
            set { _vehicleContext = value; }
        }

        /// <summary>
        /// Product index
        /// </summary>
        public string productContext { get; set; }

        /// <summary>
        /// Customer's vin number
        /// </summary>
        public string vehicleVin
        {
            get { return vin; }
            // Stores the value as given; InitializeSession already blanks any VIN that is not 17
            // characters long.
            set
            {
                vin = value;
            }
        }

    }
}
