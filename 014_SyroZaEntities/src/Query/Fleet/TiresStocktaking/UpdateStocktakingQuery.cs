/*
 * Carries an InwentaryzacjaKompletOpon payload together with the stocktaking id and language
 * string.
 */
using SyroZa.Entities.Fleet.Tires;

namespace SyroZa.Entities.Query.Fleet.TiresStocktaking
{
	public class UpdateStocktakingQuery
	{
		public InwentaryzacjaKompletOpon InputData { get; set; }
		public long StocktakingId { get; set; }

	    public string Lang { get; set; }
	}
}
