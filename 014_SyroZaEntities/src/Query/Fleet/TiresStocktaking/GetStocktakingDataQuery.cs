/*
 * Query holding a stocktaking id and a language string.
 */
namespace SyroZa.Entities.Query.Fleet.TiresStocktaking
{
    public class GetStocktakingDataQuery
    {
        public long StocktakingId { get; set; }
        public string Lang { get; set; }
    }
}
