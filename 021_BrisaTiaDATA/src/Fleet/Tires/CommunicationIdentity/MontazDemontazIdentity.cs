using System.Collections.Generic;
using SyroZa.Entities.Fleet;

namespace BrisaTia.DATA.Fleet.Tires.CommunicationIdentity
{
    /// <summary>
    /// For a fitting service that removes one tyre set and fits a list of tyres. The flag decides
    /// whether the removed set is taken into storage.
    /// </summary>
    public class MontazDemontazIdentity : BaseIdentity
    {
        /// <summary>
        /// Demontowany komplet opon
        /// </summary>
        public KompletOpon DemontowanyKomplet { get; set; }

        /// <summary>
        /// Lista montowanych opon
        /// </summary>
        public IEnumerable<WydanaOpona> MontowaneOpony { get; set; }

        /// <summary>
        /// Flaga określająca czy demontowane opony powinny być przyjęte na magazyn
        /// </summary>
        public bool DemontazCzyPrzyjmijNaMagazyn { get; set; }
    }
}
