/*
 * Adds a product to the server-side cart and then rebuilds the whole basket as a flat list of
 * display rows grouped by partner shop. Calls are serialized by _syncBasket. The steps run in
 * order: post the new quantity, store any unauthenticated cart id from the cookies, read the cart
 * entries, fetch the partners behind them, fetch delivery prices for the address coordinates and
 * revalidate the promocode. Then, for each partner, it emits a shop row, product rows, shipping
 * rows, an optional service-fee row and a total row. Any exception inside the try releases the
 * lock and returns GetBasketAsync(address, promocode) instead.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace Fenviza.AppCore
{
    public partial class RestConnectorModule : IConnectorModule, IModule, IDisposable
    {

        /// <summary>
        /// The work runs on a thread-pool task. The returned list is the full basket after the
        /// change, not just the added item.
        /// </summary>
        public Task<List<BasketRecyclerItem>> AddProductBasketAsync(ProductItem product, AddressItem address, PromocodeItem promocode)
        {
            return Task.Run(async () =>
            {
                // Every path after this wait releases the semaphore exactly once: either the catch
                // releases it before its fallback, or the normal path releases it before
                // returning.
                await _syncBasket.WaitAsync();
                var basket = new List<BasketRecyclerItem>();
                try
                {
                    string request;
                    // The coordinates arrive as strings, and dots are swapped for commas so ru-ru,
                    // whose decimal separator is a comma, can parse them. For example, "55.75"
                    // becomes "55,75", which parses to 55.75. A parse failure throws into the
                    // catch fallback.
                    double latitude = double.Parse(address.Latitude.Replace('.', ','), CultureInfo.CreateSpecificCulture("ru-ru"));
                    double longitude = double.Parse(address.Longitude.Replace('.', ','), CultureInfo.CreateSpecificCulture("ru-ru"));

                    // Piece products send only the step and use "add", so the server increments
                    // the count. Weighted products send the new absolute total and use "set". For
                    // example, with Amount 0.5 and StepAmount 0.25, the request sends 0.75.
                    var quantity = product.WeightType == WeightTypes.Piece
                        ? product.StepAmount
                        : product.Amount + product.StepAmount;
                    HttpContent amountContent = new StringContent(JsonConvert.SerializeObject(new { quantity }), Encoding.UTF8, "application/json");
                    var action = product.WeightType == WeightTypes.Piece ? "add" : "set";
                    var basketHttpMessage = await _httpClient.PostAsync($"api/cart/{action}/{product.Id}", amountContent);
                    var basketJson = await basketHttpMessage.Content.ReadAsStringAsync();

                    // For a cookie like "unauth_cart_id=abc; Path=/", the text before the first
                    // ';' is kept and the name prefix is stripped, which leaves "abc" to be
                    // stored.
                    if (basketHttpMessage.Headers.TryGetValues("set-cookie", out var values))
                    {
                        foreach (string item in values)
                        {
                            if (item.Contains("unauth_cart_id="))
                            {
                                var unauthCartId = item.Split(";")[0].Replace("unauth_cart_id=", "");
                                await SetUnauthCartId(unauthCartId);
                            };
                        }
                    }

                    // The cart comes back as a JSON object keyed by integers. It is rebuilt in
                    // ascending key order, which is the order products are visited for each shop
                    // below.
                    var productsBaskets = JsonConvert.DeserializeObject<Dictionary<int, ProductBasket>>(basketJson);
                    productsBaskets = productsBaskets.OrderBy(x => x.Key).ToDictionary(x => { return x.Key; }, x => { return x.Value; });

                    // This is only a size hint for the list. It grows on its own when a partner
                    // produces more than two rows.
                    basket.Capacity = productsBaskets.Count * 2;

                    // The set keeps each partner id once, even when several cart entries share a
                    // partner.
                    var hashSetParnerIds = new HashSet<int>();
                    foreach (var productBasket in productsBaskets)
                    {
                        hashSetParnerIds.Add(productBasket.Value.Model.PartnerId);
                    }

                    // This builds a query string that repeats the URL-encoded "id[]" key. For ids
                    // 3 and 7 the result is "api/partner?id%5B%5D=3&id%5B%5D=7". The '?' check
                    // puts '&' only before the second and later ids.
                    request = $"api/partner?";
                    foreach (var partnerId in hashSetParnerIds)
                    {
                        if (request.Last() != '?')
                            request += "&";
                        request += $"id%5B%5D={partnerId}";
                    }
                    // The order of this partner list sets the order of the shop groups in the
                    // basket.
                    var partnersJsonMessage = await (await _httpClient.GetAsync(request)).Content.ReadAsStringAsync();
                    var partners = JsonConvert.DeserializeObject<List<Partner>>(partnersJsonMessage);

                    // Delivery info is keyed by the partner id as a string and is looked up for
                    // each partner below.
                    HttpContent httpContent = new StringContent(JsonConvert.SerializeObject(new { latitude, longitude }), Encoding.UTF8, "application/json");
                    var deliveriesJson = await (await _httpClient.PostAsync("api/cart/delivery", httpContent)).Content.ReadAsStringAsync();
                    var deliveries = JsonConvert.DeserializeObject<Dictionary<string, DeliveryPartnerInfo>>(deliveriesJson);

                    // A null promocode throws here and falls into the catch. On a check error, the
                    // error is written onto the caller's item. On success, promocode is replaced
                    // by a new item built from the check result, so the caller's instance is left
                    // unchanged.
                    if (promocode.IsExistPromocode)
                    {
                        var promocodeResult = await  CheckPromocodeAsync(promocode.Code);
                        if (promocodeResult.CheckPromocodeResultType == CheckPromocodeResultTypes.Error)
                        {
                            promocode.Error = promocodeResult.Error;
                        }
                        else
                        {
                            promocode = new PromocodeItem
                            {
                                IsExistPromocode = true,
                                Message = promocodeResult.Message,
                                Code = promocodeResult.Code,
                                PartnerIds = promocodeResult.PartnerIds,
                                PromocodeType = promocodeResult.PromocodeType,
                                DiscountPercentage = promocodeResult.DiscountPercentage,
                                PartnerTypeId = promocodeResult.PartnerTypeId
                            };
                        }
                    }

                    foreach (var partner in partners)
                    {
                        basket.Add(new BasketRecyclerItem
                        {
                            BasketRecyclerItemType = BasketRecyclerItemTypes.BasketShop,
                            ShopPartnerId = partner.Id,
                            ShopName = partner.Name,
                            ShopPhoto = partner.Photo,
                            ShopMinOrder = double.Parse(partner.MinOrder, CultureInfo.CreateSpecificCulture("ru-ru")),
                        });

                        // Подсчет стоимости заказанных товаров
                        double basketPrice = 0d;
                        double bascketPriceWithSale = 0d;
                        // The percentage applies to every product only when the promocode is
                        // DiscountForAll and carries no error. For example, a price of 200 with a
                        // 15% discount gives 200/100*85 = 170.
                        bool productPromoCodeExist = String.IsNullOrEmpty(promocode?.Error)
                                            && (promocode?.PromocodeType ?? -1) == (int)PromocodeTypes.DiscountForAll;
                        int discountPercentage = promocode.DiscountPercentage;
                        //Сервисный сбор
                        double serviceFee = 0d;
                        // This is overwritten for each matching item, so the cap applied below
                        // comes from the last product of this partner. It becomes 0, meaning no
                        // cap, when that product lacks partner info.
                        double maxServiceFee = 0d;

                        foreach (var item in productsBaskets)
                        {
                            if (item.Value.Model.PartnerId == partner.Id)
                            {
                                // Any model weight type other than "weight" counts as a piece
                                // product. For weighted products the step is InitialWeight/1000,
                                // so 250 gives a step of 0.25. Piece products step by 1.
                                var weightType = item.Value.Model.WeightType == "weight"
                                    ? WeightTypes.Weight
                                    : WeightTypes.Piece;
                                var stepAmount = weightType == WeightTypes.Weight ? item.Value.Model.InitialWeight / 1000d
                                    : 1d;
                                var itemPrice = productPromoCodeExist
                                    ? item.Value.Data.Price / 100d * (100 - discountPercentage)
                                    : item.Value.Data.Price;
                                basket.Add(new BasketRecyclerItem
                                {
                                    BasketRecyclerItemType = BasketRecyclerItemTypes.BasketProduct,
                                    ShopPartnerId = partner.Id,
                                    Id = item.Value.Data.Id,
                                    Name = item.Value.Data.Name,
                                    Weight = item.Value.Model.WeightString,
                                    DiscountPrice = item.Value.Data.DiscountPrice,
                                    Price = itemPrice,
                                    Photo = item.Value.Model.Photo,
                                    Details = item.Value.Model.Details,
                                    Amount = item.Value.Data.Quantity,
                                    WeightType = weightType,
                                    StepAmount = stepAmount
                                });

                                //Скидка действует
                                bool hasDiscount = item.Value.Data.DiscountPrice != 0d
                                        && item.Value.Data.DiscountPrice != item.Value.Data.Price;
                                // A shop discount (non-zero and different from Price) takes
                                // priority over the promocode price. basketPrice sums the
                                // effective prices. bascketPriceWithSale ignores the promocode and
                                // is used only for the free-delivery threshold. For example, Price
                                // 100, no shop discount, a 10% promo and quantity 2 add 180 and
                                // 200 respectively.
                                var price = hasDiscount ? item.Value.Data.DiscountPrice : itemPrice;
                                var priceWithoutSale = hasDiscount ? item.Value.Data.DiscountPrice : item.Value.Data.Price;
                                basketPrice += price * item.Value.Data.Quantity;
                                bascketPriceWithSale += priceWithoutSale * item.Value.Data.Quantity;
                                serviceFee += item.Value.ServiceFee;
                                maxServiceFee = item.Value?.Model?.Partner?.MaxServiceFee ?? 0d;
                            }
                        }

                        //Проверка сервисного сбора
                        if (maxServiceFee != 0d && serviceFee > maxServiceFee)
                            serviceFee = maxServiceFee;

                        // The lookup compares each dictionary key against the partner id converted
                        // to a string.
                        var delivery = deliveries.FirstOrDefault(x => x.Key == partner.Id.ToString());
                        // Delivery is free once the total before the promocode reaches MinOrder.
                        // Otherwise the shortfall is shown. For example, MinOrder "1000" with a
                        // total of 800 leaves 200 to go.
                        bool freeDelivery = (bascketPriceWithSale) >= double.Parse(partner.MinOrder, CultureInfo.CreateSpecificCulture("ru-ru"));
                        double priceForFreeDelivery = freeDelivery ? 0 : (double.Parse(partner.MinOrder, CultureInfo.CreateSpecificCulture("ru-ru")) - bascketPriceWithSale);
                        bool isHaveDeliveryOutCity = delivery.Value.AdditionalCost > 0;
                        bool haveServiceFee = serviceFee > 0;

                        // This holds only when all of these are true: the promocode's partner type
                        // matches the partner or is 0, its type is FreeShippingСostInCity,
                        // delivery is not already free, it has no error and exists, and PartnerIds
                        // is empty, null or contains partner.Id. FirstOrDefault yields 0 when
                        // there is no match.
                        var freeShippingСostInCityPromoCode = promocode.PartnerTypeId == partner.PartnerTypeId
                            || promocode.PartnerTypeId == 0
                            ? promocode.PromocodeType == (int)PromocodeTypes.FreeShippingСostInCity && !freeDelivery
                                ? String.IsNullOrEmpty(promocode?.Error) && (promocode?.IsExistPromocode ?? false)
                                    ? promocode?.PartnerIds?.Count != 0
                                        ? promocode?.PartnerIds?.FirstOrDefault(x => x == partner.Id) != 0
                                        : true
                                    : false
                                : false
                            : false;

                        // This uses the same tests as the in-city flag for
                        // FreeShippingСostOutsideCity, except that reaching the free-delivery
                        // threshold does not block it.
                        var freeShippingСostOutsideCityPromoCode = promocode.PartnerTypeId == partner.PartnerTypeId
                            || promocode.PartnerTypeId == 0
                            ? promocode.PromocodeType == (int)PromocodeTypes.FreeShippingСostOutsideCity
                                ? String.IsNullOrEmpty(promocode?.Error) && (promocode?.IsExistPromocode ?? false)
                                    ? promocode?.PartnerIds?.Count != 0
                                        ? promocode?.PartnerIds?.FirstOrDefault(x => x == partner.Id) != 0
                                        : true
                                    : false
                                : false
                            : false;



                        // The in-city cost is zeroed by either the threshold or the promocode. The
                        // outside-city surcharge is zeroed only by the promocode.
                        var shippingСostInCity = freeDelivery || freeShippingСostInCityPromoCode ? 0d : delivery.Value.Price;
                        var shippingСostOutsideCity = freeShippingСostOutsideCityPromoCode ? 0d : delivery.Value.AdditionalCost;

                        basket.Add(new BasketRecyclerItem
                        {
                            BasketRecyclerItemType = BasketRecyclerItemTypes.BasketShippingСostInCity,
                            ShippingСostInCity = shippingСostInCity,
                            IsFreeShippingСostInCity = freeDelivery,
                            IsFreeShippingСostInCityPromocode = freeShippingСostInCityPromoCode,
                            IsHaveShippingСostOutsideCity = isHaveDeliveryOutCity,
                            PriceForFreeShippingСostInCity = priceForFreeDelivery
                        });

                        // The outside-city row appears only when the delivery carries a positive
                        // AdditionalCost.
                        if (isHaveDeliveryOutCity)
                        {
                            basket.Add(new BasketRecyclerItem
                            {
                                BasketRecyclerItemType = BasketRecyclerItemTypes.BasketShippingСostOutsideCity,
                                ShippingСostOutsideCity = shippingСostOutsideCity,
                                IsFreeShippingСostOutsideCityPromocode = freeShippingСostOutsideCityPromoCode
                            });
                        }

                        if (haveServiceFee)
                        {
                            basket.Add(new BasketRecyclerItem
                            {
                                BasketRecyclerItemType = BasketRecyclerItemTypes.BasketServiceFee,
                                ServiceFee = serviceFee
                            });
                        }

                        // The total is goods plus RealPrice, minus any delivery parts waived by
                        // the promocode, plus the capped service fee. For example, goods 900,
                        // RealPrice 150, Price 100 waived and fee 20 give 970.
                        basket.Add(new BasketRecyclerItem
                        {
                            BasketRecyclerItemType = BasketRecyclerItemTypes.BasketPrice,
                            BasketPrice = basketPrice + delivery.Value.RealPrice
                                - (freeShippingСostInCityPromoCode ? delivery.Value.Price : 0)
                                - (freeShippingСostOutsideCityPromoCode ? delivery.Value.AdditionalCost: 0)
                                + serviceFee
                        });
                    }
                }
                catch (Exception)
                {
                    // The lock is released before the fallback so it is not held while
                    // GetBasketAsync runs.
                    _syncBasket.Release();
                    return await GetBasketAsync(address, promocode);
                }
                // The normal path releases here. The catch has already returned, so the release
                // never happens twice.
                _syncBasket.Release();
                return basket;
            });
        }
    }
}
