/*
 * Plain record of one item: integer priority, color, content and URL strings.
 */
namespace oblaLio.Web.Shared.DTO
{
    public class Rss
    {
        public int Priority { get; set; }
        public string Color { get; set; }
        public string Content { get; set; }
        public string Url { get; set; }
    }
}
