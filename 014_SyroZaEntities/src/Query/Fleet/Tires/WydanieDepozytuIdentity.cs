using System.Collections.Generic;
using SyroZa.Entities.Fleet.Tires;

namespace SyroZa.Entities.Query.Fleet.Tires
{
    /// <summary>
    /// Transport przeznaczony dla Pub.ERP.Fleet.Tires_WydanieDepozytu.
    /// </summary>
    public class WydanieDepozytuIdentity : BaseIdentity
    {
        /// <summary>
        /// Wydawany komplet opon.
        /// </summary>
        public IEnumerable<WydanaOpona> WydaneOpony { get; set; }
    }
}
