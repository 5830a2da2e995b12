/*
 * Carries a single long Wycp value and nothing else.
 */
namespace SyroZa.Entities.Query
{
    public class RemoveEstimatePostionArticleQuery
    {
        public long Wycp { get; set; }
    }
}
