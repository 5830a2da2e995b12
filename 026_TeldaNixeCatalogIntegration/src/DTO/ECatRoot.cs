/*
 * Deserialized from the session-task GET response in GetSessionTask; GetShoppingBasket turns each
 * productTowCodes entry into one basket item.
 */
using TeldaNix.eCatalogIntegration.Services;
using Newtonsoft.Json;
using System.Collections.Generic;


namespace TeldaNix.eCatalogIntegration.DTO
{
    public class ECatRoot
    {
        public List<string> productTowCodes { get; set; }
        public bool active { get; set; }
        public WindowDetails windowDetails { get; set; }
        public OrderDetails orderDetails { get; set; }
    }

}
