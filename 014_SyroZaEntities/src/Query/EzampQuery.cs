/*
 * Extends EzamkhQuery with an Id and an item list passed as one InputXMLItemsList string.
 */
namespace SyroZa.Entities.Query
{
    public class EzampQuery : EzamkhQuery
    {
        public string Id { get; set; }

        public string InputXMLItemsList { get; set; }
    }
}
