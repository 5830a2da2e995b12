/*
 * Describes one promotion on top of the base entity using plain strings only: status, code, type,
 * name, link and two short URLs.
 */
namespace SyroZa.Entities.Result
{
    public class PromotionsInfo : BaseEntity
    {
        public string Sts { get; set; }
        public string Kod { get; set; }
        public string Typ { get; set; }
        public string Nazwa { get; set; }
        public string Link { get; set; }
        public string IkonaShortUrl { get; set; }
        public string DokShortUrl { get; set; }
    }
}
