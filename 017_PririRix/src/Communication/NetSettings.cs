using System;

namespace PririRix.Communication {
    public class NetSettings : INetSettings
    {
        private string restUrl = string.Empty;
        public string RestUrl {
            get {
                return restUrl;
            }
            set {
                restUrl = value;
            }
        }

        private string appSecretKey = string.Empty;
        public string AppSecretKey {
            get {
                return appSecretKey;
            }
            set {
                appSecretKey = value;
            }
        }

        private Uri printServerUri;
        public Uri PrintServerUri {
            get {
                return printServerUri;
            }
            set {
                printServerUri = value;
            }
        }

        
        private string erpPlUrl;
        public string ErpPlUrl {
            get {
                return erpPlUrl;
            }
            set {
                erpPlUrl = value;
            }
        }

        private string erpEuUrl;
        public string ErpEuUrl
        {
            get
            {
                return erpEuUrl;
            }
            set
            {
                erpEuUrl = value;
            }
        }

        private string authorizationHeader = string.Empty;
        public string AuthorizationHttpHeaderValue {
            get {
                return authorizationHeader;
            }
            set {
                authorizationHeader = value;
            }
        }
    }
}
