/*
 * Record pairing a database Guid and name with a license number and a NIP that the setter
 * normalizes.
 */
using System;

namespace oblaLio.Web.Shared.DTO
{
    public class LicensePerDatabseVerification
    {
        public Guid DatabaseId { get; set; }
        public string LicenseNo { get; set; }

        private string _nip;
        public string Nip
        {
            get
            {
                return _nip;
            }
            set
            {
                // Strips dashes and dots, so "123-456-78-90" is stored as "1234567890"; assigning
                // null throws NullReferenceException.
                _nip = value.Replace("-", "").Replace(".", "");
            }
        }
        public string DbName { get; set; }
    }
}
