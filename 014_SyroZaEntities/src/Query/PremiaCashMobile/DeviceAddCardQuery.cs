namespace SyroZa.Entities.Query.PremiaCashMobile
{
    /// <summary>
    /// Adds a card using a single-use code instead of repeating the credentials.
    /// </summary>
    public class AddCardQuery : BaseQuery
    {
        /// <summary>
        /// Jednorazowy kod aktywacyjny zwrócony przez usługę getSingleUseCode.
        /// </summary>
        public string Code { get; set; }
    }
}
