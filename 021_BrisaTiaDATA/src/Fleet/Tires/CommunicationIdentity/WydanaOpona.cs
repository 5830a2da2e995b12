/*
 * Holds two nullable ids; the constructor takes oponaId first and kompletId second, and either may
 * be null.
 */
namespace BrisaTia.DATA.Fleet.Tires.CommunicationIdentity
{
    public class WydanaOpona
    {
        public WydanaOpona(long? oponaId, long? kompletId)
        {
            this.KompletOponId = kompletId;
            this.OponaId = oponaId;
        }

        public long? OponaId { get; set; }
        public long? KompletOponId { get; set; }
    }
}
