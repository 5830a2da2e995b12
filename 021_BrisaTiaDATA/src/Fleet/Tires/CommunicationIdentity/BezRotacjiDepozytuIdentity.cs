/*
 * Adds one KompletOpon to the order, service and count fields inherited from BaseIdentity.
 */
using SyroZa.Entities.Fleet;

namespace BrisaTia.DATA.Fleet.Tires.CommunicationIdentity
{
    public class BezRotacjiDepozytuIdentity : BaseIdentity
    {
        /// <summary>
        /// Komplet opon
        /// </summary>
        public KompletOpon KompletOpon { get; set; }
    }
}
