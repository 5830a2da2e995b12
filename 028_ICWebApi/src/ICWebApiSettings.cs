using System;

namespace ICWebApi
{
    /// <summary>
    /// Connection and account settings shared by every API call; Jezyk and Waluta default to PL and
    /// PLN.
    /// </summary>
    public class ICWebApiSettings
    {
        public string KartaKlienta { get; set; }
        /// <summary>
        /// Identyfikator konta API
        /// </summary>
        public string ClientId { get; set; }

        /// <summary>
        /// Tajny klucz przypisany dla konta API
        /// </summary>
        public string AppSecretKey { get; set; }

        /// <summary>
        /// Normalna nazwa użytkownika 
        /// </summary>
        public string Username { get; set; }

        public string Jezyk { get; set; } = "PL";
        public string Waluta { get; set; } = "PLN";

        public string BaseUrl
        {
            get { return _baseUrl; }
            set
            {
                _baseUrl = value;
                // The slash is appended because every request path is relative, so "…/api" plus
                // "v2/Result/…" would otherwise drop the last segment when resolved. A null value
                // throws here.
                if (!_baseUrl.EndsWith("/")) _baseUrl += "/";
            }
        }
        private string _baseUrl = "https://erp.partsshop.example/api/";
    }
}
