using System.Collections.Generic;
using SyroZa.Entities.Fleet.Tires;

namespace SyroZa.Entities.Query.Fleet.Tires
{
    /// <summary>
    /// Mount and dismount in one request: the set taken off and the tyres put on.
    /// </summary>
    public class MontazDemontazIdentity : BaseIdentity
    {
        /// <summary>
        /// Komplet opon demontowanych.
        /// </summary>
        public KompletOpon DemontowanyKomplet { get; set; }

        /// <summary>
        /// Opony zamontowane - nowy komplet.
        /// </summary>
        public IEnumerable<WydanaOpona> MontowaneOpony { get; set; }

        /// <summary>
        /// Flaga, czy demontowane opony traktować, jako użyte/zdekompletowane?
        /// </summary>
        public bool DemontazCzyPrzyjmijNaMagazyn { get; set; }
    }
}
