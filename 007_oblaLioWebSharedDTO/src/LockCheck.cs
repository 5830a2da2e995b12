/*
 * Plain request record: database guid, license and NIP strings plus an oblaLioVersion.
 */
using System;

namespace oblaLio.Web.Shared.DTO
{
   public class LockCheck
    {
        public string DatabaseGuid { get; set; }
        public string License { get; set; }
        public string Nip { get; set; }
        public oblaLioVersion Version { get; set; }
    }
}
