/*
 * Rebuilds the basket from a past order and loads one order's details, both through the shared
 * HTTP client and Json.NET. RepeatOrderAsync holds the _syncBasket semaphore for its whole run. It
 * posts the repeat request, fetches the partners whose products came back, asks for delivery costs
 * at the given coordinates and optionally re-checks the promocode, then flattens everything into
 * one list of rows for a recycler view. GetOrderById takes no lock and maps a single order
 * response to an OrderItem. Both methods catch exceptions and return an empty result instead of
 * throwing.
 */
namespace Fenviza.AppCore
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Net.Http;
    using System.Threading.Tasks;
    using Newtonsoft.Json;

    public partial class RestConnectorModule : IConnectorModule
    {
        #region SingleOrderProduct

        /// <summary>
        /// Rows come out grouped per partner, in the order the partner endpoint returns them. Each
        /// group has a shop header, that partner's products in ascending basket-key order, an
        /// in-city shipping row, an outside-city row only when that cost is above zero, and a total
        /// row.
        /// </summary>
        public async Task<List<BasketRecyclerItem>> RepeatOrderAsync(int id, AddressItem address, PromocodeItem promocode)
        {
            // The release comes after the catch block, so it is reached whether or not the body
            // throws.
            await _syncBasket.WaitAsync();

            var result = new List<BasketRecyclerItem>();

            try
            {
                // Repeat Old Order to Basket
                var repeatOldOrderResponse = await _httpClient.PostAsync($"api/user/orders/{id}/repeat", null);

                var getBasketResponse = await repeatOldOrderResponse.Content.ReadAsStringAsync();

                // The repeat response is a basket keyed by integer ids, and sorting by key fixes
                // the order of products within each shop.
                var productBasket = JsonConvert.DeserializeObject<Dictionary<int, ProductBasket>>(getBasketResponse);
                var productBasketOrdered = productBasket.OrderBy(x => x.Key).ToDictionary(x => x.Key, x => x.Value);
                productBasket = productBasketOrdered;
                // Capacity is only a size hint; each partner adds three or four rows on top of its
                // products.
                result.Capacity = productBasket.Count * 2;
                var setPartnerId = new HashSet<int>();
                // The set collapses duplicate partner ids, so each partner is requested once.
                foreach (var pb in productBasket) setPartnerId.Add(pb.Value.Model.PartnerId);

                var getPartnerRequest = "api/partner?";
                // Builds repeated percent-encoded id[] parameters, e.g. partners 3 and 7 give
                // api/partner?id%5B%5D=3&id%5B%5D=7; an ampersand is added whenever the string no
                // longer ends in the question mark.
                foreach (var setPo in setPartnerId)
                {
                    if (getPartnerRequest.Last() != '?') getPartnerRequest += "&";
                    getPartnerRequest += $"id%5B%5D={setPo}";
                }

                var getPartnersResponse = await _httpClient.GetAsync(getPartnerRequest);
                var partnerText = await getPartnersResponse.Content.ReadAsStringAsync();
                var partner = JsonConvert.DeserializeObject<List<Partner>>(partnerText);

                // The Russian culture reads a comma as the decimal separator, so the dot is
                // swapped first: "55.75" becomes "55,75" and parses to 55.75.
                var latitude = double.Parse(address.Latitude.Replace('.', ','), new CultureInfo("ru-ru"));
                var longitude = double.Parse(address.Longitude.Replace('.', ','), new CultureInfo("ru-ru"));
                var requestMessage = new { latitude, longitude };

                var serializedMessage = JsonConvert.SerializeObject(requestMessage);
                var messageContent = new StringContent(serializedMessage, System.Text.Encoding.UTF8, "application/json");
                var deliveryCost = await _httpClient.PostAsync($"api/cart/delivery", messageContent);

                var deliveryCostText = await deliveryCost.Content.ReadAsStringAsync();
                // The delivery response is keyed by partner id as a string, which is why the
                // lookup below compares against par.Id.ToString().
                var deliveryPartnerDictionary = JsonConvert.DeserializeObject<Dictionary<string, DeliveryPartnerInfo>>(deliveryCostText);

                // A failed check only records the error on the passed promocode; its type and
                // percentage stay as they were, and the promos below apply only without an error.
                if (promocode.IsExistPromocode)
                {
                    // On success the local promocode is replaced by a new item built from the
                    // check result, and the caller's object is left untouched.
                    var check = await CheckPromocodeAsync(promocode.Code);

                    if (check.CheckPromocodeResultType == CheckPromocodeResultTypes.Error)
                        promocode.Error = check.Error;
                    else
                        promocode = new PromocodeItem
                        {
                            IsExistPromocode = true,
                            Message = check.Message,
                            Code = check.Code,
                            PartnerIds = check.PartnerIds,
                            PromocodeType = check.PromocodeType,
                            DiscountPercentage = check.DiscountPercentage
                        };
                }

                foreach (var par in partner)
                {
                    // MinOrder arrives as text; it is parsed with the Russian culture here and
                    // again below for the free-shipping threshold.
                    result.Add(new BasketRecyclerItem
                    {
                        BasketRecyclerItemType = BasketRecyclerItemTypes.BasketShop,
                        ShopPartnerId = par.Id,
                        ShopName = par.Name,
                        ShopPhoto = par.Photo,
                        ShopMinOrder = double.Parse(par.MinOrder, new CultureInfo("ru-ru"))
                    });

                    // Running sum of this partner's product cost, used for the free-shipping
                    // threshold and the total row.
                    var price = 0d;

                    // The percentage discount applies only for an error-free promocode of the
                    // discount-for-all type, and no partner filter is checked for it.
                    var andPromo = string.IsNullOrEmpty(promocode.Error) && promocode.PromocodeType == (int)PromocodeTypes.DiscountForAll;
                    var discountPercentage = promocode.DiscountPercentage;

                    // Scans the whole basket once per partner and keeps only that partner's
                    // entries.
                    foreach (var pb in productBasket)
                        if (pb.Value.Model.PartnerId == par.Id)
                        {
                            // Any WeightType other than "weight" counts as a piece; weighted
                            // products step by InitialWeight divided by 1000, pieces by one.
                            var weightType = pb.Value.Model.WeightType == "weight"
                                ? WeightTypes.Weight
                                : WeightTypes.Piece;
                            var step = weightType == WeightTypes.Weight
                                ? pb.Value.Model.InitialWeight / 1000
                                : 1;
                            // For example, price 200 with a 10 percent discount gives 200 / 100 *
                            // 90 = 180.
                            var priceCorrected = andPromo
                                ? pb.Value.Data.Price / 100 * (100 - discountPercentage)
                                : pb.Value.Data.Price;
                            result.Add(new BasketRecyclerItem
                            {
                                BasketRecyclerItemType = BasketRecyclerItemTypes.BasketProduct,
                                ShopPartnerId = par.Id,
                                Id = pb.Value.Data.Id,
                                Name = pb.Value.Data.Name,
                                Weight = pb.Value.Model.WeightString,
                                DiscountPrice = pb.Value.Data.DiscountPrice,
                                Price = priceCorrected,
                                Photo = pb.Value.Model.Photo,
                                Details = pb.Value.Model.Details,
                                Amount = pb.Value.Data.Quantity,
                                WeightType = weightType,
                                StepAmount = step
                            });


                            // A nonzero DiscountPrice that differs from Price wins over the
                            // promocode-corrected price in the sum, so the percentage does not
                            // stack on it: Price 200, DiscountPrice 150, quantity 2 adds 300.
                            var averagePrice = pb.Value.Data.DiscountPrice != 0 &&
                                               pb.Value.Data.DiscountPrice != pb.Value.Data.Price
                                ? pb.Value.Data.DiscountPrice
                                : priceCorrected;
                            price += averagePrice * pb.Value.Data.Quantity;
                        }

                    var deliveryPartnerInfo =
                        deliveryPartnerDictionary.FirstOrDefault(x => x.Key == par.Id.ToString());
                    // Reaching the partner's minimum order makes in-city shipping free; otherwise
                    // the shortfall is kept for display, e.g. MinOrder "1000" and a sum of 800
                    // leave 200.
                    var forFreeShippingCostInCityBool = price >=
                                                        double.Parse(par.MinOrder, new CultureInfo("ru-ru"));
                    var priceForFreeShippingCostInCity = forFreeShippingCostInCityBool
                        ? 0d
                        : double.Parse(par.MinOrder, new CultureInfo("ru-ru")) - price;
                    var isHaveShippingCostOutsideCity = deliveryPartnerInfo.Value.AdditionalCost > 0;

                    // Free in-city shipping by promocode needs an error-free code of that type, a
                    // threshold not already reached, and a partner list that is either empty (all
                    // partners) or contains this partner.
                    var isFreeShippingSostInCityPromocode = string.IsNullOrEmpty(promocode.Error) &&
                                                            promocode.PromocodeType == (int)PromocodeTypes.FreeShippingСostInCity &&
                                                            !forFreeShippingCostInCityBool &&
                                                            (promocode?.IsExistPromocode ?? false) &&
                                                            (promocode?.PartnerIds?.Count == 0 ||
                                                             promocode?.PartnerIds?.FirstOrDefault(x => x == par.Id) != 0);

                    // The outside-city variant uses the same partner rule but does not depend on
                    // the order threshold.
                    var isFreeShippingCostOutsideCityPromocode = string.IsNullOrEmpty(promocode.Error) &&
                                                                 promocode.PromocodeType == (int)PromocodeTypes.FreeShippingСostOutsideCity &&
                                                                 (promocode?.IsExistPromocode ?? false) &&
                                                                 (promocode?.PartnerIds?.Count == 0 ||
                                                                  promocode?.PartnerIds?.FirstOrDefault(x =>
                                                                                                            x == par.Id) !=
                                                                  0);

                    // The shown in-city cost is zero when either the threshold or the promocode
                    // frees it; otherwise it is the delivery Price.
                    var deliveryPartnerInfoPriceCorrected =
                        forFreeShippingCostInCityBool || isFreeShippingSostInCityPromocode
                            ? 0
                            : deliveryPartnerInfo.Value.Price;
                    var deliveryAdditionalCorrected =
                        isFreeShippingCostOutsideCityPromocode ? 0 : deliveryPartnerInfo.Value.AdditionalCost;

                    result.Add(new BasketRecyclerItem
                    {
                        BasketRecyclerItemType = BasketRecyclerItemTypes.BasketShippingСostInCity,
                        ShippingСostInCity = deliveryPartnerInfoPriceCorrected,
                        IsFreeShippingСostInCity = forFreeShippingCostInCityBool,
                        IsFreeShippingСostInCityPromocode = isFreeShippingSostInCityPromocode,
                        IsHaveShippingСostOutsideCity = isHaveShippingCostOutsideCity,
                        PriceForFreeShippingСostInCity = priceForFreeShippingCostInCity
                    });

                    if (isHaveShippingCostOutsideCity)
                        result.Add(new BasketRecyclerItem
                        {
                            BasketRecyclerItemType = BasketRecyclerItemTypes.BasketShippingСostOutsideCity,
                            ShippingСostOutsideCity = deliveryAdditionalCorrected,
                            IsFreeShippingСostOutsideCityPromocode =
                                isFreeShippingCostOutsideCityPromocode
                        });

                    // The total is the product sum plus the delivery RealPrice, minus the in-city
                    // Price and the AdditionalCost when the matching promocode frees each one;
                    // reaching the threshold alone does not lower this sum.
                    result.Add(new BasketRecyclerItem
                    {
                        BasketRecyclerItemType = BasketRecyclerItemTypes.BasketPrice,
                        BasketPrice = price + deliveryPartnerInfo.Value.RealPrice -
                                      (isFreeShippingSostInCityPromocode ? deliveryPartnerInfo.Value.Price : 0) -
                                      (isFreeShippingCostOutsideCityPromocode
                                           ? deliveryPartnerInfo.Value.AdditionalCost
                                           : 0)
                    });
                }
            }
            catch (Exception ex)
            {
                // Any failure discards every row gathered so far, so callers get an empty list
                // rather than a partial basket.
                result = new List<BasketRecyclerItem>();
            }

            _syncBasket.Release();
            return result;
        }

        #endregion

        #region SingleOrder

        /// <summary>
        /// Reads the v2 order endpoint; a failure at any step yields a new empty OrderItem rather
        /// than null.
        /// </summary>
        public async Task<OrderItem> GetOrderById(int orderId)
        {
            var result = default(OrderItem);

            try
            {
                var getOrderResponse = await _httpClient.GetStringAsync($"/api/v2/user/orders/{orderId}");
                var order = JsonConvert.DeserializeObject<Order>(getOrderResponse);
                var product = new List<ProductItem>();

                double totalPriceProducts = 0;
                // A status Id of 6 switches the shown delivery time from the planned DeliveryAt to
                // DeliveredAt.
                var irGreenStatus = order.StatusModel.Id == 6;
                foreach (var cartItem in order.CartItems)
                {
                    // Null cart entries are skipped, so they add neither a product nor to the
                    // products total.
                    if (cartItem != null)
                    {
                        var weightType = cartItem.WeightType == "weight" ? WeightTypes.Weight : WeightTypes.Piece;
                        var step = weightType == WeightTypes.Weight ? cartItem.InitialWeight / 1000 : 1;
                        // ProductsPrice sums each item's TotalPrice, while OrderPrice below is
                        // taken unchanged from TotalAmount.
                        totalPriceProducts += cartItem.TotalPrice;
                        product.Add(new ProductItem
                        {
                            Id = cartItem.Id,
                            Name = cartItem.Name ?? string.Empty,
                            Weight = cartItem.WeightString ?? string.Empty,
                            Price = cartItem.Price,
                            Photo = cartItem.Photo ?? string.Empty,
                            Details = cartItem.Details ?? string.Empty,
                            WeightType = weightType,
                            StepAmount = step,
                            Amount = cartItem.Quantity
                        });
                    }
                }

                // Coordinates are used only when exactly two are present, the first as latitude
                // and the second as longitude; otherwise both become the text of zero.
                result = new OrderItem
                {
                    Id = order.Id,
                    Number = order.OrderNumber ?? string.Empty,
                    CreatedAt = order.CreatedAt,
                    DeliveryAt = irGreenStatus ? order.DeliveredAt : order.DeliveryAt,
                    OrderPrice = order.TotalAmount,
                    ProductsPrice = totalPriceProducts,
                    DeliveryPrice = order.DeliveryPrice,
                    ProductItems = product,
                    Status = order.StatusModel?.DisplayName ?? string.Empty,
                    Comment = order.Comment,
                    ReceiptUrl = order.ReceiptUrl,
                    ServiceFee = order.ServiceFee,
                    Address = new AddressItem
                    {
                        Street = order.Address?.Street ?? string.Empty,
                        Latitude = order.Address?.Coords?.Count == 2 ? order.Address?.Coords[0].ToString() : 0.ToString(),
                        Longitude = order.Address?.Coords?.Count == 2 ? order.Address?.Coords[1].ToString() : 0.ToString(),
                        Apartment = order.Address?.Apartment ?? string.Empty,
                        Floor = order.Address?.Floor ?? string.Empty,
                        Entrance = order.Address?.Entrance ?? string.Empty,
                        Intercom = order.Address?.Intercom ?? string.Empty
                    }
                };
            }
            catch
            {
                result = new OrderItem();
            }

            return result;
        }

        #endregion
    }
}
