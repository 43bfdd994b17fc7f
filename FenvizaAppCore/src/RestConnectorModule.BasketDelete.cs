using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Fenviza.AppCore
{
    public partial class RestConnectorModule
    {
        /// <summary>
        /// Removes the product's whole line from the cart (api/cart/remove, as RestConnectorModule.BasketRemoveClosure.cs
        /// does) and returns the basket read again. A failed removal still returns the basket.
        /// </summary>
        public async Task<List<BasketRecyclerItem>> DeleteProductBasketAsync(ProductItem product, AddressItem address, PromocodeItem promocode)
        {
            try
            {
                (await _httpClient.PostAsync($"api/cart/remove/{product.Id}", null)).Dispose();
            }
            catch (Exception)
            {
            }

            return await GetBasketAsync(address, promocode);
        }
    }
}
