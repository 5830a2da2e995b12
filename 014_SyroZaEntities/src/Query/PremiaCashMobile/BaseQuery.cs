/*
 * Card and Hash strings shared by the card queries derived from it.
 */
namespace SyroZa.Entities.Query.PremiaCashMobile
{
    public class BaseQuery
    {
        public string Card { get; set; }
        public string Hash { get; set; }
    }
}
