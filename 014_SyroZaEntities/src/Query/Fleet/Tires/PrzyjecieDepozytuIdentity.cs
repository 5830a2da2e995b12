using SyroZa.Entities.Fleet.Tires;

namespace SyroZa.Entities.Query.Fleet.Tires
{
    /// <summary>
    /// Transport przeznaczony dla Pub.ERP.Fleet.Tires_PrzyjecieDepozytu.
    /// </summary>
    public class PrzyjecieDepozytuIdentity : BaseIdentity
    {
        /// <summary>
        /// Opony powracajace do magazynu.
        /// </summary>
        public KompletOpon KompletOpon { get; set; }
    }
}
