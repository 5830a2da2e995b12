/*
 * Returns a fixed basket of four item codes without any network call, shaped like the list
 * GetShoppingBasket builds from productTowCodes; a new list is built on each call, so callers may
 * change it.
 */
using TeldaNix.eCatalogIntegration.DTO;
using System.Collections.Generic;

namespace TeldaNix.eCatalogIntegration.Mocks
{
    public static class ShoppingBasketMock
    {
        public static List<ShoppingBasketItem> GetBasket()
        {
            List<ShoppingBasketItem> shoppingBasketItems = new List<ShoppingBasketItem>()
            {
                new ShoppingBasketItem(){ ItemCode = "BE20CB" },
                new ShoppingBasketItem(){ ItemCode = "D32C19" },
                new ShoppingBasketItem(){ ItemCode = "GDB1840" },
                new ShoppingBasketItem(){ ItemCode = "4567" }
            };

            return shoppingBasketItems;
        }
    }
}
