using System.Collections.Generic;

namespace SyroZa.Entities.Result {
    /// <summary>
    /// Extra product data: product criteria and restriction details.
    /// </summary>
    public class ProductDetails {

        /// <summary>
        /// Dodatkowe informacje o produkcie as:ai / kryteria produktowe
        /// </summary>
        public IList<KryTowInfo> KryTowInfo { get; set; }

        public IList<RestrictionsDetail> RestrictionDetail { get; set; }

    }
}
