/*
 * Adds a job type, sort number, file URL and certificate id to the base entity.
 */
using SyroZa.Entities;
using SyroZa.Entities.Enum;

namespace SyroZa.Entities.Result
{
    public class OzInfo : BaseEntity
    {
        public OzInfoJob Typ { get; set; }
        public int SortNr { get; set; }
        public string PlikUrl { get; set; }
        public string CertId { get; set; }
    }
}
