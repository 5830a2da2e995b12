/*
 * Adds a sequence of WydanaOpona entries to the order, service and count fields of BaseIdentity.
 */
using System.Collections.Generic;

namespace BrisaTia.DATA.Fleet.Tires.CommunicationIdentity
{
    public class WydanieDepozytuIdentity : BaseIdentity
    {
        /// <summary>
        /// Lista wydawanych opon
        /// </summary>
        public IEnumerable<WydanaOpona> WydaneOpony { get; set; }
    }
}
