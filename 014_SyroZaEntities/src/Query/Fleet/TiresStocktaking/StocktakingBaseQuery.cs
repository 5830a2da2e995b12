/*
 * Query base holding only a numeric Id; no logic.
 */
namespace SyroZa.Entities.Query.Fleet.TiresStocktaking
{
    public class StocktakingBaseQuery
    {
        public long Id { get; set; }
    }
}
