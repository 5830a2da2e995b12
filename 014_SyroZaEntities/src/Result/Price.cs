namespace SyroZa.Entities.Result
{
    /// <summary>
    /// Prices of one product: net and gross (HN/HB, DN/DB), VAT rate and the price status.
    /// </summary>
    public class Price
    {
        public string Tow { get; set; }
        public decimal HN { get; set; }
        public decimal HB { get; set; }
        public decimal DN { get; set; }
        public decimal DB { get; set; }
        public decimal Vat { get; set; }
        public string Status { get; set; }
        public string StatusDescription { get; set; }
        public string BZ { get; set; }
        public string OZ { get; set; }
        public decimal Rec { get; set; }
        public string SF { get; set; }
    }
}
