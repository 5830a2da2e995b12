using System.Collections.Generic;
using System.Security;
using SyroZa.Entities.Fleet;
using SyroZa.Entities.User;
using PririRix.Converters;
using Country = PririRix.CountryEnum;
using Newtonsoft.Json;

namespace SyroZa.Entities.User
{
    /// <summary>
    /// Directory user; Source defaults to IckoAadUser unless a caller sets another value.
    /// </summary>
    public class AadUser
    {
        public UserSource Source { get; set; } = UserSource.IckoAadUser;
        public string DisplayName { get; set; } 
        public string Username { get; set; }

        /// <summary>
        /// The token is a SecureString, which Newtonsoft.Json cannot write unaided, so a custom
        /// converter handles it both ways.
        /// </summary>
        [JsonConverter(typeof(SecureStringJsonConverter))]
        public SecureString Token { get; set; } 
        public string Email { get; set; } 
        public List<string> KhFilie { get; set; } 
        public FleetUser FleetUser { get; set; } 
        public string[] Roles { get; set; }
        public bool AccountEnabled { get; set; } 

        public byte[] Avatar { get; set; } 
        public string Branch { get; set; } 
        /// <summary>
        /// Country is nullable here, unlike on ErpUser, so an unknown country stays null.
        /// </summary>
        public Country? Country { get; set; }
    }

    /// <summary>
    /// Account settings of a client on ICKO; Haslo is a plain string, unlike the SecureString
    /// fields elsewhere.
    /// </summary>
    public class SafoUserAccountInfo
    {
        /// <summary>
        /// Numer klienta / upoważnionego detalisty na FIL
        /// </summary>
        public string KhKod { get; set; }
        /// <summary>
        /// Hasło do logowania na ICKO
        /// </summary>
        public string Haslo { get; set; }
        /// <summary>
        /// Dostęp do Icko wyłączony?
        /// </summary>
        public bool Aktywny { get; set; }
        /// <summary>
        /// Dostęp do eksportu Wynikw wyszukiwań na ICKO
        /// </summary>
        public bool EksportDanych { get; set; }
        /// <summary>
        /// Ilośc prób błędnego logowania - nie używane
        /// </summary>
        public int IleProb { get; set; }
        /// <summary>
        /// identyfikator personalny związanego pracownika w SAFO - potrzebny dla REK i magazynierów
        /// </summary>
        public string Asy { get; set; }
    }
}
