
/*
 * Extends ResultQuery with a decimal Art and a Tow string.
 */
namespace SyroZa.Entities.Query
{
    public class ResultArtDowQuery : ResultQuery
    {
        public decimal Art { get; set; }
        public string Tow { get; set; }
    }
}
