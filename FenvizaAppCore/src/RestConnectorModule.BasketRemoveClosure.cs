/*
 * Removes a product from the server-side cart and rebuilds the flat list of basket rows shown to
 * the user, grouped by shop. It posts the removal, fetches the partners that own the remaining
 * items, asks for delivery prices at the address coordinates, and re-checks the promocode if one
 * is set. For each partner it then emits a shop row, its product rows, delivery rows, an optional
 * service fee row and a total row. The whole run holds the module's basket semaphore; if any step
 * throws, the partial list is dropped and GetBasketAsync rebuilds the basket instead.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Fenviza.AppCore
{
    public partial class RestConnectorModule : IConnectorModule, IModule, IDisposable
    {
        private sealed partial class RemoveProductClosure
        {
            internal async Task<List<BasketRecyclerItem>> RemoveProductAsync()
            {
                // The semaphore is taken outside the try, and every exception inside it is caught,
                // so the release below is always reached.
                await module._syncBasket.WaitAsync();
                var basket = new List<BasketRecyclerItem>();

                // Acts as a failure flag: it stays 0 on success and is set to 1 only by the catch
                // block.
                var deliveryMode = 0;

                try
                {
                    // The ru-ru culture uses a comma as its decimal separator, so "55.75" is first
                    // turned into "55,75" and parses to 55.75; a malformed value throws and leads
                    // to the fallback.
                    var lat = double.Parse(address.Latitude.Replace('.', ','), new CultureInfo("ru-ru"));
                    var lon = double.Parse(address.Longitude.Replace('.', ','), new CultureInfo("ru-ru"));

                    // The removal request has no body, and its response is read as the remaining
                    // cart entries keyed by int. The status code is not checked, so a non-JSON
                    // error body fails deserialization and takes the fallback path.
                    var result0 = await module._httpClient.PostAsync($"api/cart/remove/{product.Id}", null);
                    var stringResult0 = await result0.Content.ReadAsStringAsync();
                    var product_shops0 = JsonConvert.DeserializeObject<Dictionary<int, ProductBasket>>(stringResult0);

                    // Sorting by key fixes the order of product rows within each shop section.
                    var sorted_product_shops = product_shops0.OrderBy(x => x.Key);
                    var product_shops = sorted_product_shops.ToDictionary(x => x.Key, x => x.Value);

                    // Preallocates two slots per product; the list still grows if more rows are
                    // added.
                    basket.Capacity = product_shops.Count * 2;

                    // The set removes duplicate partner ids, so each shop is requested and listed
                    // only once.
                    var shopIds = new HashSet<int>();

                    foreach (var item in product_shops)
                        shopIds.Add(item.Value.Model.PartnerId);

                    var shopsUrl = "api/partner?";

                    foreach (var id in shopIds)
                    {
                        // Adds '&' only before the second and later ids. For ids 3 and 7 this
                        // builds "api/partner?id%5B%5D=3&id%5B%5D=7", where %5B%5D is the
                        // URL-encoded "[]".
                        if (shopsUrl.Last() != '?')
                            shopsUrl += "&";
                        shopsUrl += $"id%5B%5D={id}";
                    }

                    var resultStores = await module._httpClient.GetAsync(shopsUrl);
                    var stringResultsStores = await resultStores.Content.ReadAsStringAsync();
                    // The order of this list decides the order of shop sections in the basket.
                    var shops = JsonConvert.DeserializeObject<List<Partner>>(stringResultsStores);

                    var jsonObject = new
                    {
                        lat,
                        lon
                    };

                    var stringContent = new StringContent(JsonConvert.SerializeObject(jsonObject), Encoding.UTF8, "application/json");

                    // The response is keyed by partner id as a string, which is why the lookup
                    // below compares against partner.Id.ToString().
                    var resultShippingPrice = await module._httpClient.PostAsync("api/cart/delivery", stringContent);
                    var stringResultShippingPrice = await resultShippingPrice.Content.ReadAsStringAsync();
                    var deliveryPricePartners = JsonConvert.DeserializeObject<Dictionary<string, DeliveryPartnerInfo>>(stringResultShippingPrice);

                    if (promocode.IsExistPromocode)
                    {
                        var checkResult = await module.CheckPromocodeAsync(promocode.Code);

                        // On BadRequest the old promocode is kept and only its Error is set.
                        // Otherwise it is replaced by a fresh item built from the check result,
                        // whose Error is not set.
                        if (checkResult.CheckPromocodeResultType == CheckPromocodeResultTypes.BadRequest)
                            promocode.Error = checkResult.Error;
                        else
                            promocode = new PromocodeItem
                            {
                                IsExistPromocode = true,
                                Message = checkResult.Message,
                                Code = checkResult.Code,
                                PartnerIds = checkResult.PartnerIds,
                                PromocodeType = checkResult.PromocodeType,
                                DiscountPercentage = checkResult.DiscountPercentage,
                                PartnerTypeId = checkResult.PartnerTypeId
                            };
                    }

                    foreach (var partner in shops)
                    {
                        basket.Add(new BasketRecyclerItem { BasketRecyclerItemType = BasketRecyclerItemTypes.Shop, ShopPartnerId = partner.Id, ShopName = partner.Name, ShopPhoto = partner.Photo, ShopMinOrder = double.Parse(partner.MinOrder, new CultureInfo("ru-ru")) });

                        double shopTotalRealPrice = 0;
                        double shopTotalPrice = 0;

                        // A percentage discount applies to product prices only when the promocode
                        // has no error and is of the Percents type.
                        var promocodeIsValid = string.IsNullOrEmpty(promocode?.Error) && promocode?.PromocodeType == PromocodeTypes.Percents;
                        var discount = promocode.DiscountPercentage;
                        double shopTotalPromocodeAdditionalCost = 0;
                        double shopMaxAdditionalCost = 0;

                        foreach (var item in product_shops)
                        {
                            if (item.Value.Model.PartnerId != partner.Id)
                                continue;

                            // "weight" maps to enum value 2 (Weight), and any other string maps to
                            // 1.
                            var weightType = (WeightTypes)(item.Value.Model.WeightType == "weight" ? 2 : 1);
                            // For weighed goods an InitialWeight of 500 gives a step of 0.5; all
                            // other items step by 1.
                            var stepAmount = weightType == WeightTypes.Weight ? item.Value.Model.InitialWeight / 1000.0 : 1;
                            // With a price of 200 and a discount of 10, the row shows 200 / 100 *
                            // 90 = 180.
                            var productPrice = promocodeIsValid ? item.Value.Data.Price / 100.0 * (100 - discount) : item.Value.Data.Price;

                            basket.Add(new BasketRecyclerItem
                            {
                                BasketRecyclerItemType = BasketRecyclerItemTypes.Product,
                                Id = item.Value.Data.Id,
                                Name = item.Value.Data.Name,
                                Weight = item.Value.Model.WeightString,
                                DiscountPrice = item.Value.Data.DiscountPrice,
                                Price = productPrice,
                                Photo = item.Value.Model.Photo,
                                Details = item.Value.Model.Details,
                                Amount = item.Value.Data.Quantity,
                                WeightType = weightType,
                                StepAmount = stepAmount
                            });

                            // A discount price counts only when it is non-zero and differs from
                            // the list price.
                            var product_isDiscountPrice = item.Value.Data.DiscountPrice != 0 && item.Value.Data.DiscountPrice != item.Value.Data.Price;

                            var realPrice = product_isDiscountPrice ? item.Value.Data.DiscountPrice : productPrice;
                            // Unlike realPrice, this total ignores the promocode discount, so the
                            // minimum-order check below compares against prices before the
                            // promocode.
                            var price = product_isDiscountPrice ? item.Value.Data.DiscountPrice : item.Value.Data.Price;

                            shopTotalRealPrice += realPrice * item.Value.Data.Quantity;
                            shopTotalPrice += price * item.Value.Data.Quantity;
                            shopTotalPromocodeAdditionalCost += item.Value.ServiceFee;
                            // This value is overwritten for each product, so the shop ends with
                            // the value from its last product; 0 is used when Model or Partner is
                            // null.
                            shopMaxAdditionalCost = item.Value.Model?.Partner?.MaxServiceFee ?? 0;
                        }

                        // Caps the summed fees: fees of 30 and 40 with a maximum of 50 give 50. A
                        // maximum of 0 means no cap.
                        if (shopMaxAdditionalCost != 0 && shopTotalPromocodeAdditionalCost > shopMaxAdditionalCost)
                            shopTotalPromocodeAdditionalCost = shopMaxAdditionalCost;

                        var deliveryPartner = deliveryPricePartners.FirstOrDefault(x => x.Key == partner.Id.ToString());

                        // With a minimum order of 1000 and a total of 800, delivery is not free
                        // and 200 more is needed. At 1000 or above, the remainder is 0.
                        var isFreeShippingСostInCity = shopTotalPrice >= double.Parse(partner.MinOrder, new CultureInfo("ru-ru"));
                        var priceForFreeShippingСostInCity = isFreeShippingСostInCity ? 0 : double.Parse(partner.MinOrder, new CultureInfo("ru-ru")) - shopTotalPrice;
                        var isHaveShippingСostOutsideCity = deliveryPartner.Value.AdditionalCost > 0;
                        var isDefaultServiceFee = shopTotalPromocodeAdditionalCost > 0;
                        // A FreeDelivery promocode waives in-city delivery only when delivery is
                        // not already free by order size, the code has no error, its partner type
                        // matches or is 0, and its partner list is empty or contains this partner.
                        // A partner id of 0 cannot match, because FirstOrDefault returns 0 when
                        // nothing is found.
                        var isFreeShippingСostInCityPromocode = !isFreeShippingСostInCity && string.IsNullOrEmpty(promocode.Error) && (promocode.PartnerTypeId == partner.PartnerTypeId || promocode.PartnerTypeId == 0) &&
                            promocode.PromocodeType == PromocodeTypes.FreeDelivery && promocode?.IsExistPromocode == true && ((promocode?.PartnerIds?.Count ?? 0) == 0 || (promocode?.PartnerIds?.FirstOrDefault(x => x == partner.Id) ?? 0) != 0);
                        // Applies the same partner checks to TaxifyTransport codes, which waive
                        // the outside-city cost. There is no minimum-order condition here.
                        var isFreeShippingСostOutsideCityPromocode = string.IsNullOrEmpty(promocode.Error) && (promocode.PartnerTypeId == partner.PartnerTypeId || promocode.PartnerTypeId == 0) &&
                            promocode.PromocodeType == PromocodeTypes.TaxifyTransport && promocode?.IsExistPromocode == true && ((promocode?.PartnerIds?.Count ?? 0) == 0 || (promocode?.PartnerIds?.FirstOrDefault(x => x == partner.Id) ?? 0) != 0);
                        var priceForShippingСostInCity = isFreeShippingСostInCity || isFreeShippingСostInCityPromocode ? 0.0d : deliveryPartner.Value.Price;
                        var priceForShippingСostOutsideCity = isFreeShippingСostOutsideCityPromocode ? 0.0d : deliveryPartner.Value.AdditionalCost;

                        basket.Add(new BasketRecyclerItem
                        {
                            BasketRecyclerItemType = BasketRecyclerItemTypes.ShippingСostInCity,
                            ShippingСostInCity = priceForShippingСostInCity,
                            IsFreeShippingСostInCity = isFreeShippingСostInCity,
                            IsFreeShippingСostInCityPromocode = isFreeShippingСostInCityPromocode,
                            IsHaveShippingСostOutsideCity = isHaveShippingСostOutsideCity,
                            PriceForFreeShippingСostInCity = priceForFreeShippingСostInCity
                        });

                        // An outside-city row is added only when the delivery info has a positive
                        // additional cost.
                        if (isHaveShippingСostOutsideCity)
                        {
                            basket.Add(new BasketRecyclerItem
                            {
                                BasketRecyclerItemType = BasketRecyclerItemTypes.ShippingСostOutsideCity,
                                ShippingСostOutsideCity = priceForShippingСostOutsideCity,
                                IsFreeShippingСostOutsideCityPromocode = isFreeShippingСostOutsideCityPromocode
                            });
                        }

                        // A service fee row appears only when the capped fee total is above zero.
                        if (isDefaultServiceFee)
                        {
                            basket.Add(new BasketRecyclerItem
                            {
                                BasketRecyclerItemType = BasketRecyclerItemTypes.ServiceFee,
                                ServiceFee = shopTotalPromocodeAdditionalCost,
                            });
                        }

                        basket.Add(new BasketRecyclerItem
                        {
                            BasketRecyclerItemType = BasketRecyclerItemTypes.BasketPrice,
                            BasketPrice = shopTotalRealPrice + deliveryPartner.Value.RealPrice - (isFreeShippingСostInCityPromocode ? deliveryPartner.Value.Price : 0) - (isFreeShippingСostOutsideCityPromocode ? deliveryPartner.Value.AdditionalCost : 0) + shopTotalPromocodeAdditionalCost
                        });
                    }

                    product_shops = null;
                    shops = null;
                    deliveryPricePartners = null;
                }
                catch (Exception)
                {
                    // Any failure lands here, whether in parsing, HTTP, deserialization or a null
                    // dereference.
                    deliveryMode = 1;
                }

                if (deliveryMode == 1)
                {
                    // The semaphore is released before GetBasketAsync, so that call runs outside
                    // this lock, and its result replaces the partially built list.
                    module._syncBasket.Release();

                    return await module.GetBasketAsync(address, promocode);
                }
                else
                    module._syncBasket.Release();

                return basket;
            }
        }
    }
}
