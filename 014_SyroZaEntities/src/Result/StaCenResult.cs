namespace SyroZa.Entities.Result {
    using System.Collections.Generic;
    /// <summary>
    /// Stock and price result for one product symbol.
    /// </summary>
    public class StaCenResult {
        /// <summary>
        /// TOWAR -> TOW_SYMBOL
        /// </summary>
        public string Tow { get; set; }

        /// <summary>
        /// Odpowiednie czyli: STAN_CEN (standardowa czyli TE_PRICES."PriceGross") lub PROMOCYJNA (promocyjna czyli TE_PRICES."cc_SPECIALPRICE")
        /// </summary>
        public Price Price { get; set; }

        /// <summary>
        /// RABAT_OZ dla campaign_no uaktualniony o RABAT_CEN (rabat procentowy dla campaign_no - jako główny rabat; stary: rabat procentowy dla campaign_no, jeżeli nie ma rabatu to kalkulacja na podstawie rabatu towarowego)
        /// </summary>
        public string Campaign_no { get; set; }

        /// <summary>
        /// CAPAIGN PRICE
        /// </summary>
        public string Campaign_price { get; set; }

        /// <summary>
        /// CAPAIGN DESC
        /// </summary>
        public string Campaign_description { get; set; }
        /// <summary>
        /// Campaign fields are all strings, including the flag and the price.
        /// </summary>
        public string Is_campaign { get; set; }
        /// <summary>
        /// Stock quantity for each company, shown capped at &gt;10.
        /// </summary>
        public ICollection<FirStockQuantity> Stock { get; set; }
    }
}
