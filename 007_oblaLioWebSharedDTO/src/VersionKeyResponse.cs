/*
 * Reply record echoing a NIP and version, with an optional release time, a newer version, and link
 * and key strings.
 */
using System;

namespace oblaLio.Web.Shared.DTO
{     
    public class VersionKeyResponse
    {
        public string NIP { get; set; }
        public oblaLioVersion Version { get; set; }
        public DateTime? Release { get; set; }
        public oblaLioVersion NewerVersion { get; set; }
        public string Link { get; set; }
        public string Key { get; set; }
    }
}
