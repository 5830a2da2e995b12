/*
 * Holds user fields with no logic. Password is a SecureString rather than plain text. Country is a
 * non-nullable enum, so when it is unset it takes the enum's default value.
 */
using System.Security;
using PririRix.Utils;
using Country = PririRix.CountryEnum;

namespace SyroZa.Entities.User
{
    /// <summary>
    /// Encja zawierająca dane użytkownika systemu ERP
    /// </summary>
    public class ErpUser
    {
        public string Username { get; set; }
        public System.Security.SecureString Password { get; set; }
        public string Branch { get; set; }
        public Country Country { get; set; }
        /// <summary>
        /// May be null when not set, so readers must not assume an empty array.
        /// </summary>
        public string[] Permissions { get; set; }
        public string DisplayName { get; set; }
    }
}
