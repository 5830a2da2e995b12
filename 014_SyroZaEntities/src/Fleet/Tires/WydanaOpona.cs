/*
 * Pairs an Opona id with its KompletOpon id; the constructor takes the Opona id first.
 */
namespace SyroZa.Entities.Fleet.Tires
{
	public class WydanaOpona
	{
		public WydanaOpona(long? oponaId, long? kompletId)
		{
			KompletOponId = kompletId;
			OponaId = oponaId;
		}
		
		public long? OponaId { get; set; }
		
		public long? KompletOponId { get; set; }
	}
}
