/*
 * Same shape as BezRotacjiDepozytuIdentity: BaseIdentity fields plus one KompletOpon.
 */
using SyroZa.Entities.Fleet;

namespace BrisaTia.DATA.Fleet.Tires.CommunicationIdentity
{
    public class PrzyjecieDepozytuIdentity : BaseIdentity
    {
        /// <summary>
        /// Komplet opon
        /// </summary>
        public KompletOpon KompletOpon { get; set; }
    }
}
