/*
 * Decrements one product in the server-side cart and rebuilds the whole basket view as a flat list
 * of rows grouped by partner. Under the _syncBasket lock it posts the change and reads back the
 * cart. It then fetches the partners the cart references in one query and per-partner delivery
 * prices for the address, and rechecks the promocode through CheckPromocodeAsync. For each partner
 * it emits a shop row, its product rows, an in-city delivery row, optional outside-city delivery
 * and service fee rows, and a total row. Any exception in this sequence releases the lock and
 * returns the basket from GetBasketAsync instead.
 */
using System.Collections.Generic;
using System.Text;
using System;
using System.Net.Http;
using Newtonsoft.Json;
using System.Threading.Tasks;
using System.Linq;
using System.Globalization;

namespace Fenviza.AppCore
{
    public partial class RestConnectorModule : IConnectorModule, IModule, IDisposable
    {
        /// <summary>
        /// Оновити корзину з сервера
        /// </summary>
        /// <param name="address"></param>
        /// <param name="product"></param>
        /// <param name="promocode"></param>
        /// <returns></returns>
        public async Task<List<BasketRecyclerItem>> RemoveProductBasketAsync(ProductItem product, AddressItem address, PromocodeItem promocode)
        {
            // Other callers awaiting _syncBasket wait here, so their basket requests don't
            // interleave with this one; the matching Release comes after the catch, not in a
            // finally.
            await _syncBasket.WaitAsync();

            // Rows are appended in display order; the list is returned only when no exception
            // occurred.
            var result = new List<BasketRecyclerItem>();

            // Failure flag: set to 1 in the catch to switch the return to the reload path.
            int i = 0;

            try
            {
                // Coordinates arrive as strings with a dot; swapping it for a comma and parsing
                // with ru-RU, whose decimal separator is a comma, turns "50.45" into 50.45.
                var latDouble = double.Parse(address.Latitude.Replace('.', ','), new CultureInfo("ru-ru"));
                var lngDouble = double.Parse(address.Longitude.Replace('.', ','), new CultureInfo("ru-ru"));

                // Количество для изменения корзины
                var amount = product.WeightType == WeightTypes.Piece ? -1 * product.StepAmount : product.Amount - product.StepAmount;
                // Piece products post a negative delta to the add endpoint, e.g. StepAmount 1
                // gives -1. Weight products post the new absolute amount to the set endpoint:
                // Amount 1.5 with step 0.5 gives 1.0, and Amount 0.3 gives -0.2, which is clamped
                // here to 0.
                amount = amount < 0 && product.WeightType == WeightTypes.Weight ? 0 : amount;

                // Получить корзину с сервера
                var basketContent = new StringContent(
                    JsonConvert.SerializeObject(new
                    {
                        Amount = amount
                    }),
                    System.Text.Encoding.UTF8,
                    "application/json");
                var addBasketResponse = await _httpClient.PostAsync($"api/cart/{(product.WeightType == WeightTypes.Piece ? "add" : "set")}/{product.Id}", basketContent);
                var addBasketStr = await addBasketResponse.Content.ReadAsStringAsync();
                // The response holds the whole cart after the change, keyed by an integer id.
                var _basket = JsonConvert.DeserializeObject<Dictionary<int, ProductBasket>>(addBasketStr);

                // Сортировка, чтоюы идентификаторы попали по возрастанию,
                // всегда в одной последовательности. это необходимо для
                // корректной загрузки картинки на декстопе.
                _basket = _basket.OrderBy(x => x.Key).ToDictionary(x => x.Key, x => x.Value);

                // Preallocation only; the list still grows if the partners produce more rows than
                // this.
                result.Capacity = _basket.Count * 2;

                // Выложить весь ид партнеров
                var partnerIdHashSet = new HashSet<int>();
                // The set keeps each partner id once even when several products share it.
                foreach (var item in _basket)
                    partnerIdHashSet.Add(item.Value.Model.PartnerId);

                // Получить партнеров одним запросом
                var partnersUrl = "api/partner?";
                foreach (var id in partnerIdHashSet)
                {
                    // The separator is added only after the first parameter, so ids 3 and 7 give
                    // api/partner?id%5B%5D=3&id%5B%5D=7, the percent-encoded form of id[].
                    if (partnersUrl.Last() != '?')
                        partnersUrl += "&";

                    partnersUrl += $"id%5B%5D={id}";
                }

                var partners = await _httpClient.GetAsync(partnersUrl);
                var partnersStr = await partners.Content.ReadAsStringAsync();
                // The order of this list, not of the sorted basket, sets the order of the partner
                // groups in the result.
                var _partners = JsonConvert.DeserializeObject<List<Partner>>(partnersStr);

                // Получить доставку
                var serviceFeeContent = new StringContent(
                        JsonConvert.SerializeObject(new
                        {
                            latitude = latDouble,
                            longitude = lngDouble
                        }),
                        System.Text.Encoding.UTF8,
                        "application/json");
                var serviceFeeResponse = await _httpClient.PostAsync("api/cart/delivery", serviceFeeContent);
                var serviceFeeStr = await serviceFeeResponse.Content.ReadAsStringAsync();
                // Keyed by partner id as a string, matched later with partner.Id.ToString().
                var _partnersDeliveryPrice = JsonConvert.DeserializeObject<Dictionary<string, DeliveryPartnerInfo>>(serviceFeeStr);

                // Если есть промокод, то получить данные.
                if (promocode.IsExistPromocode)
                {
                    // Проверить промокод
                    var checkPromocodeResult = await CheckPromocodeAsync(promocode.Code);
                    // On error the caller's promocode object is kept and its Error field set,
                    // which turns off every promocode discount below, since each of them checks
                    // that Error is empty.
                    if (checkPromocodeResult.CheckPromocodeResultType == CheckPromocodeResultTypes.Error)
                    {
                        promocode.Error = checkPromocodeResult.Error;
                    }
                    else
                    {
                        // On success a new object replaces the parameter, so the caller's own
                        // instance does not receive the check result.
                        promocode = new PromocodeItem
                        {
                            IsExistPromocode = true,
                            Message = checkPromocodeResult.Message,
                            Code = checkPromocodeResult.Code,
                            PartnerIds = checkPromocodeResult.PartnerIds,
                            PromocodeType = checkPromocodeResult.PromocodeType,
                            DiscountPercentage = checkPromocodeResult.DiscountPercentage,
                            PartnerTypeId = checkPromocodeResult.PartnerTypeId
                        };
                    }
                }

                // Обход в разрезе партнеров
                foreach (var partner in _partners)
                {
                    // Партнер
                    result.Add(new BasketRecyclerItem
                    {
                        BasketRecyclerItemType = BasketRecyclerItemTypes.BasketShop,
                        ShopPartnerId = partner.Id,
                        ShopName = partner.Name,
                        ShopPhoto = partner.Photo,
                        ShopMinOrder = double.Parse(partner.MinOrder, new CultureInfo("ru-ru"))
                    });

                    // Заводим переменные
                    double basketPriceFull = 0;     // Сумма корзины со скидкой продуктов
                    double basketPriceRead = 0;     // Сумма корзины развернуто, без скидки промокода
                    // A percentage code applies to each product's price: with Price 200 and
                    // DiscountPercentage 10, productPrice becomes 200 / 100 * 90 = 180.
                    var isPercentPromocode = string.IsNullOrEmpty(promocode?.Error) && (promocode?.PromocodeType ?? -1) == (int)PromocodeTypes.DiscountForAll;
                    var discountPercnentage = promocode.DiscountPercentage;

                    // Комиссия cервиса
                    double partnerBasketServiceFee = 0;
                    // Cap on the partner's summed service fee; zero means no cap.
                    double partnerServiceFeeMax = 0;

                    // Продукты партнера
                    foreach (var basketItem in _basket)
                    {
                        // Every partner scans the whole basket, so a product whose partner is
                        // absent from the partner list produces no row.
                        if (basketItem.Value.Model.PartnerId == partner.Id)
                        {
                            // Any model weight type other than "weight" is treated as piece; for
                            // weight items the step is InitialWeight divided by 1000, for pieces
                            // it is 1.
                            var productWeightType = basketItem.Value.Model.WeightType == "weight"
                                ? WeightTypes.Weight
                                : WeightTypes.Piece;

                            // Шаг веса
                            var productStepAmount = productWeightType == WeightTypes.Weight
                                ? basketItem.Value.Model.InitialWeight / 1000
                                : 1;

                            // Цена за 1 кг или 1 шт
                            var productPrice = isPercentPromocode ? (basketItem.Value.Data.Price / 100.0) * (100 - discountPercnentage) : basketItem.Value.Data.Price;

                            // Продукт
                            result.Add(new BasketRecyclerItem
                            {
                                BasketRecyclerItemType = BasketRecyclerItemTypes.BasketProduct,
                                ShopPartnerId = partner.Id,
                                Id = basketItem.Value.Data.Id,
                                Name = basketItem.Value.Data.Name,
                                Weight = basketItem.Value.Model.WeightString,
                                DiscountPrice = basketItem.Value.Data.DiscountPrice,
                                Price = productPrice,
                                Photo = basketItem.Value.Model.Photo,
                                Details = basketItem.Value.Model.Details,
                                Amount = basketItem.Value.Data.Quantity,
                                WeightType = productWeightType,
                                StepAmount = productStepAmount
                            });

                            // Обработать скидку продукта
                            var discountProductPrice =
                            basketItem.Value.Data.DiscountPrice == 0 ||
                            (basketItem.Value.Data.DiscountPrice != 0 && basketItem.Value.Data.DiscountPrice == basketItem.Value.Data.Price);

                            // A product counts as undiscounted when DiscountPrice is 0 or equals
                            // Price. Only then is the promocode-adjusted price summed; otherwise
                            // the product's own DiscountPrice is used and the percentage code is
                            // not stacked on it.
                            var prceForSum = discountProductPrice
                                ? productPrice
                                : basketItem.Value.Data.DiscountPrice;

                            // This price ignores the promocode and feeds the free-delivery
                            // threshold check.
                            var priceForSumReal = discountProductPrice
                                ? basketItem.Value.Data.Price
                                : basketItem.Value.Data.DiscountPrice;

                            // Example: Price 200, no product discount, Quantity 2 and a 10% code
                            // add 360 here and 400 to basketPriceRead.
                            basketPriceFull += prceForSum * basketItem.Value.Data.Quantity;
                            basketPriceRead += priceForSumReal * basketItem.Value.Data.Quantity;

                            // Посчитать комиссию биллинга
                            partnerBasketServiceFee += basketItem.Value.ServiceFee;
                            // Overwritten on each matching product, so the cap comes from the last
                            // product's partner, or is 0 when Partner is null.
                            partnerServiceFeeMax = basketItem.Value.Model?.Partner?.MaxServiceFee ?? 0;
                        }
                    }

                    // Обработать комиссию маркетплейса
                    if (partnerServiceFeeMax != 0 && partnerBasketServiceFee > partnerServiceFeeMax)
                        partnerBasketServiceFee = partnerServiceFeeMax;

                    // Пред-информациф по доставке
                    var partnerDeliveryPrice = _partnersDeliveryPrice.FirstOrDefault(x => x.Key == partner.Id.ToString());

                    // Условия доставки в городе
                    var isFreeShippinСostInCity = basketPriceRead >= double.Parse(partner.MinOrder, new CultureInfo("ru-ru"));
                    // Free in-city delivery is earned by the sum without the promocode: with
                    // MinOrder 1000 and basketPriceRead 750 it is not free and 250 remains.
                    var priceForFreeShippinСostInCity = isFreeShippinСostInCity ? 0 : double.Parse(partner.MinOrder, new CultureInfo("ru-ru")) - basketPriceRead;

                    // Есть доставка вне города
                    var isHaveShippinСostOutsideCity = partnerDeliveryPrice.Value.AdditionalCost > 0;
                    // The in-city promocode flag below requires an empty Error, a matching partner
                    // type or a code PartnerTypeId of 0, the in-city code type, and a threshold
                    // not already met. It also requires either no partner id list or one that
                    // includes this partner's id; a null or empty PartnerIds list lets every
                    // partner qualify.
                    var isFeeExist = partnerBasketServiceFee > 0;

                    // Доставка в пределах города
                    // --------------------------
                    // Промокод продуктоый
                    var isFreeShippingPriceInCityProduct =
                        string.IsNullOrEmpty(promocode.Error) &&
                        (promocode.PartnerTypeId == partner.PartnerTypeId || promocode.PartnerTypeId == 0) &&
                        promocode.PromocodeType == (int)PromocodeTypes.FreeShippingСostInCity &&
                        !isFreeShippinСostInCity &&
                            (
                                (promocode?.IsExistPromocode ?? false)
                                ? promocode?.PartnerIds?.Count > 0
                                    ? promocode?.PartnerIds?.FirstOrDefault(x => x == partner.Id) > 0
                                    : true
                                : false
                            );

                    // Промокод минимальная цена
                    var shippingСostInCityPrice = isFreeShippinСostInCity || isFreeShippingPriceInCityProduct ? 0 : partnerDeliveryPrice.Value.Price;

                    // Доставка вне пределах города
                    // ----------------------------
                    // Бесплантная доставка с учетом промокода
                    var isFreeShippingPriceOutsideCityProduct =
                        string.IsNullOrEmpty(promocode.Error) &&
                        (promocode.PartnerTypeId == partner.PartnerTypeId || promocode.PartnerTypeId == 0) &&
                        promocode.PromocodeType == (int)PromocodeTypes.FreeShippingСostOutsideCity &&
                            (
                                (promocode?.IsExistPromocode ?? false)
                                ? promocode?.PartnerIds?.Count > 0
                                    ? promocode?.PartnerIds?.FirstOrDefault(x => x == partner.Id) > 0
                                    : true
                                : false
                            );

                    // The outside-city flag uses the same promocode tests without the threshold
                    // condition, and zeroes the additional cost when it holds.
                    var shippingСostOutsideCity = isFreeShippingPriceOutsideCityProduct ? 0 : partnerDeliveryPrice.Value.AdditionalCost;

                    // Доставка в город
                    result.Add(new BasketRecyclerItem
                    {
                        BasketRecyclerItemType = BasketRecyclerItemTypes.BasketShippingСostInCity,
                        ShippingСostInCity = shippingСostInCityPrice,
                        // ----
                        IsFreeShippingСostInCity = isFreeShippinСostInCity,
                        IsFreeShippingСostInCityPromocode = isFreeShippingPriceInCityProduct,
                        IsHaveShippingСostOutsideCity = isHaveShippinСostOutsideCity,
                        PriceForFreeShippingСostInCity = priceForFreeShippinСostInCity
                    });

                    // Доставка вне г
                    if (isHaveShippinСostOutsideCity)
                    {
                        // Доставка вне города
                        result.Add(new BasketRecyclerItem
                        {
                            BasketRecyclerItemType = BasketRecyclerItemTypes.BasketShippingСostOutsideCity,
                            ShippingСostOutsideCity = shippingСostOutsideCity,
                            // ----
                            IsFreeShippingСostOutsideCityPromocode = isFreeShippingPriceOutsideCityProduct
                        });
                    }

                    // Комиссия сервиса
                    if (isFeeExist)
                    {
                        // Added only for a positive fee. The total row after it is basketPriceFull
                        // plus RealPrice, minus Price or AdditionalCost when the matching
                        // promocode flag holds, plus the capped fee, e.g. 360 + 150 - 100 + 20 =
                        // 430.
                        result.Add(new BasketRecyclerItem
                        {
                            BasketRecyclerItemType = BasketRecyclerItemTypes.BasketServiceFee,
                            ServiceFee = partnerBasketServiceFee,
                        });
                    }

                    // Итоговый чек
                    result.Add(new BasketRecyclerItem
                    {
                        BasketRecyclerItemType = BasketRecyclerItemTypes.BasketPrice,
                        BasketPrice = basketPriceFull + partnerDeliveryPrice.Value.RealPrice - (isFreeShippingPriceInCityProduct ? partnerDeliveryPrice.Value.Price : 0) - (isFreeShippingPriceOutsideCityProduct ? partnerDeliveryPrice.Value.AdditionalCost : 0) + partnerBasketServiceFee
                    });
                }

                // References to the server data are dropped before returning.
                _basket = null;
                _partners = null;
                _partnersDeliveryPrice = null;
            }
            catch (Exception)
            {
                // Any exception from parsing, a request or deserialization lands here, and the
                // rows built so far are discarded.
                i = 1;
            }

            // Reached on both paths, so the lock is released whether or not an exception occurred,
            // and before the reload below is awaited.
            _syncBasket.Release();

            // The reload receives promocode as it stands, which is the replaced object if the
            // check succeeded before the failure.
            if (i == 1)
                return await GetBasketAsync(address, promocode); // Перегрузить корзину

            // On success, the rows of every partner in the order the partner list came back.
            return result;
        }
    }
}
