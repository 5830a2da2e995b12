/*
 * Holds the outcome of an ERP login: the user's display name and username, branch, country and the
 * resulting LoginStatus.
 */
using SyroZa.Entities.AD;
using Country = PririRix.CountryEnum;

namespace SyroZa.Entities.ERP
{
    public class ErpLoginResponse
    {
        public string DisplayName { get; set; }
        public string Username { get; set; }
        public string Branch { get; set; }
        public Country Country { get; set; }
        public LoginStatus Status { get; set; }
    }
}
