/*
 * Request record carrying a NIP, a KhKod string and an oblaLioVersion.
 */
using System;

namespace oblaLio.Web.Shared.DTO
{
    public class VersionKeyRequest
    {
        public string NIP { get; set; }
        public String KhKod { get; set; }
        public oblaLioVersion Version { get; set; }
    }
}
