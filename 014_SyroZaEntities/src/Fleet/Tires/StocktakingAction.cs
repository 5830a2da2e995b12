/*
 * Stocktaking actions; undefined comes last, so confirmation is the zero default.
 */
namespace SyroZa.Entities.Fleet.Tires
{
    public enum StocktakingAction
    {
        confirmation,
        removal,
        addition,
        undefined,
    }
}
