namespace TeldaNix.eCatalogIntegration.DTO
{
    /// <summary>
    /// Klasa przechowuje wartość z koszyka po stronie eCatalog
    /// </summary>
    public class ShoppingBasketItem
    {
        /// <summary>
        /// The code as returned in productTowCodes.
        /// </summary>
        public string ItemCode { get; set; }
    }
}
