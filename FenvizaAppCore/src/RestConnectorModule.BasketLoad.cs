/*
 * Builds the basket screen as one flat list of rows by combining three server responses: the cart
 * contents, the partners that own those products and per-partner delivery prices for the given
 * address. An optional promocode is re-checked first and then shapes product prices and whether
 * shipping is waived. For each partner the rows come in a fixed order: a shop header, its
 * products, in-city shipping, optional outside-city shipping, an optional service fee and a total.
 * Calls are serialized by a shared semaphore, and any failure yields an empty list.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Fenviza.AppLocalize;
using System;
using System.Linq;
using System.Globalization;

namespace Fenviza.AppCore
{
	public partial class RestConnectorModule : IConnectorModule, IModule, IDisposable
	{
		public async Task<List<BasketRecyclerItem>> GetBasketAsync(AddressItem address, PromocodeItem promocode)
		{
			// Only one basket load runs at a time; the semaphore is released below after both a
			// normal run and a caught exception.
			await _syncBasket.WaitAsync();

			var basketRecyclerItems = new List<BasketRecyclerItem>();

			try
			{
				var httpResponse = await _httpClient.GetAsync("api/cart");
				var responseString = await httpResponse.Content.ReadAsStringAsync();

				var productBasketResponse = JsonConvert.DeserializeObject<Dictionary<int, ProductBasket>>(responseString);

				// Sorting by cart key gives the products a stable order within each shop.
				productBasketResponse = productBasketResponse.OrderBy(x => x.Key).ToDictionary(x => x.Key, x => x.Value);

				basketRecyclerItems.Capacity = productBasketResponse.Count * 2; //с запасом

				var partnerIDs = new HashSet<int>();

				foreach (var basket in productBasketResponse)
				{
					// The set keeps each partner id once, so the partner request asks for each
					// shop a single time.
					partnerIDs.Add(basket.Value.Model.PartnerId);
				}

				string requestUrl = "api/partner?";

				foreach (var id in partnerIDs)
				{
					// Joins parameters with "&" after the first; ids 3 and 7 give
					// "api/partner?id%5B%5D=3&id%5B%5D=7", where %5B%5D is the URL-encoded "[]".
					if (requestUrl.Last() != '?')
					{
						requestUrl += "&";
					}

					requestUrl += $"id%5B%5D={id}";
				}

				httpResponse = await _httpClient.GetAsync(requestUrl);
				responseString = await httpResponse.Content.ReadAsStringAsync();

				var partnerResponse = JsonConvert.DeserializeObject<List<Partner>>(responseString);

				// The ru-ru culture uses a comma as decimal separator, so "55.75" is turned into
				// "55,75" before it is parsed as 55.75.
				var lat = Double.Parse(address.Latitude.Replace('.', ','), new CultureInfo("ru-ru"));
				var lon = Double.Parse(address.Longitude.Replace('.', ','), new CultureInfo("ru-ru"));

				StringContent content = new StringContent(JsonConvert.SerializeObject(new { CityPointLatitude = lat, CityPointLongitude = lon }), Encoding.UTF8, "application/json");
				httpResponse = await _httpClient.PostAsync("api/cart/delivery", content);
				responseString = await httpResponse.Content.ReadAsStringAsync();

				var deliveryResponse = JsonConvert.DeserializeObject<Dictionary<string, DeliveryPartnerInfo>>(responseString);

				// On a failed check only Error is set on the caller's object; on success the
				// parameter is replaced by a new local item, so the caller's instance is left
				// unchanged.
				if (promocode.IsExistPromocode)
				{
					var result = await CheckPromocodeAsync(promocode.Code);

					if (result.CheckPromocodeResultType == CheckPromocodeResultTypes.Error)
					{
						promocode.Error = result.Error;
					}
					else
					{
						promocode = new PromocodeItem()
						{
							IsExistPromocode = true,
							Message = result.Message,
							Code = result.Code,
							PartnerIds = result.PartnerIds,
							PromocodeType = result.PromocodeType,
							DiscountPercentage = result.DiscountPercentage,
							PartnerTypeId = result.PartnerTypeId
						};
					}
				}

				foreach (var partner in partnerResponse)
				{
					basketRecyclerItems.Add(new BasketRecyclerItem()
					{
						BasketRecyclerItemType = BasketRecyclerItemTypes.BasketShop,
						ShopPartnerId = partner.Id,
						ShopName = partner.Name,
						ShopPhoto = partner.Photo,
						ShopMinOrder = Double.Parse(partner.MinOrder, new CultureInfo("ru-ru"))
					});

					double partnerGoodPrice = 0;
					double partnerPriceMinusDiscount = 0;
					double partnerServiceFee = 0;
					double partnerMaxServiceFee = 0;

					// With a discount-for-all promocode of 10 percent, a price of 500 becomes 500
					// / 100 * 90 = 450 for every product.
					bool isDiscountForAll = string.IsNullOrEmpty(promocode?.Error) && (promocode?.PromocodeType ?? -1) == (int)PromocodeTypes.DiscountForAll ? true : false;
					int promocodeDiscount = promocode.DiscountPercentage;

					foreach (var basket in productBasketResponse)
					{
						if (basket.Value.Model.PartnerId == partner.Id)
						{
							var weightType = basket.Value.Model.WeightType == "weight" ? WeightTypes.Weight : WeightTypes.Piece;
							// Weight items step by their initial weight in kilograms, so 250
							// becomes 0.25; piece items step by 1.
							var stepAmount = weightType == WeightTypes.Weight ? (double)basket.Value.Model.InitialWeight / 1000 : 1;
							var price = isDiscountForAll ? basket.Value.Data.Price / 100 * (100 - promocodeDiscount) : basket.Value.Data.Price;

							basketRecyclerItems.Add(new BasketRecyclerItem()
							{
								BasketRecyclerItemType = BasketRecyclerItemTypes.BasketProduct,
								ShopPartnerId = partner.Id,
								Id = basket.Value.Data.Id,
								Name = basket.Value.Data.Name,
								Weight = basket.Value.Model.WeightString,
								DiscountPrice = basket.Value.Data.DiscountPrice,
								Price = price,
								Photo = basket.Value.Model.Photo,
								Details = basket.Value.Model.Details,
								Amount = basket.Value.Data.Quantity,
								WeightType = weightType,
								StepAmount = stepAmount
							});

							// A product counts as discounted only when it has a nonzero discount
							// price that differs from its normal price.
							bool isDiscount = basket.Value.Data.DiscountPrice != 0 && basket.Value.Data.DiscountPrice != basket.Value.Data.Price ? true : false;

							var priceItem = isDiscount ? basket.Value.Data.DiscountPrice : price;
							// This total uses the undiscounted cart price rather than the
							// promocode price, so the free-shipping threshold below is judged
							// before the promocode; a 500 item at 10 percent off adds 450 to the
							// goods total but 500 here.
							var priceItemMinusDiscount = isDiscount ? basket.Value.Data.DiscountPrice : basket.Value.Data.Price;

							partnerGoodPrice += priceItem * basket.Value.Data.Quantity;
							partnerPriceMinusDiscount += priceItemMinusDiscount * basket.Value.Data.Quantity;
							partnerServiceFee += basket.Value.ServiceFee;
							// Each matching product overwrites this, so the cap comes from the
							// last product of the partner.
							partnerMaxServiceFee = basket.Value.Model?.Partner?.MaxServiceFee ?? 0;
						}
					}

					// A cap of zero means no cap; otherwise a fee sum of 120 with a cap of 100 is
					// cut to 100.
					if (partnerMaxServiceFee != 0 && partnerServiceFee > partnerMaxServiceFee)
					{
						partnerServiceFee = partnerMaxServiceFee;
					}

					// Delivery info is keyed by the partner id as a string.
					var partnerDeliveryResponse = deliveryResponse.FirstOrDefault(x => x.Key == partner.Id.ToString());

					bool isPartnerFreeShippingСostInCity = partnerPriceMinusDiscount >= Double.Parse(partner.MinOrder, new CultureInfo("ru-ru"));
					// With a minimum order of "1000" and 750 in goods, 250 remains to reach free
					// in-city shipping.
					double partnerPriceForFreeShippingСostInCity = isPartnerFreeShippingСostInCity ? 0 : Double.Parse(partner.MinOrder, new CultureInfo("ru-ru")) - partnerPriceMinusDiscount;
					bool isHaveShippingСostOutsideCity = partnerDeliveryResponse.Value.AdditionalCost > 0 ? true : false;

					// The flag follows the service fee total, so the service fee row is added only
					// when that total is positive.
					bool isExistsPromocode = partnerServiceFee > 0 ? true : false;

					// Applies only to a valid promocode of the matching partner type (or type 0
					// for any type), when shipping is not already free, and when its partner list
					// is empty or contains this partner.
					bool isPartnerFreeShippingCityPromocode =
						(promocode.PartnerTypeId == partner.PartnerTypeId || promocode.PartnerTypeId == 0)
					   && promocode.PromocodeType == (int)PromocodeTypes.FreeShippingСostInCity
					   && !isPartnerFreeShippingСostInCity
					   && (promocode?.IsExistPromocode ?? false)
					   && string.IsNullOrEmpty(promocode?.Error)
					   && (promocode?.PartnerIds?.Count > 0 ? promocode?.PartnerIds.FirstOrDefault(x => x == partner.Id) != 0 : true) ? true : false;

					bool isPartnerFreeShippingOutCityPromocode =
						(promocode.PartnerTypeId == partner.PartnerTypeId || promocode.PartnerTypeId == 0)
						&& promocode.PromocodeType == (int)PromocodeTypes.FreeShippingСostOutsideCity
						&& (promocode?.IsExistPromocode ?? false)
						&& string.IsNullOrEmpty(promocode?.Error)
						&& (promocode?.PartnerIds?.Count > 0 ? promocode?.PartnerIds.FirstOrDefault(x => x == partner.Id) != 0 : true) ? true : false;

					// Shipping shown as 0 when either the order minimum is reached or a shipping
					// promocode applies.
					double partnerShippingСostInCity = isPartnerFreeShippingСostInCity || isPartnerFreeShippingCityPromocode ? 0 : partnerDeliveryResponse.Value.Price;
					double partnerShippingСostOutsideCity = isPartnerFreeShippingOutCityPromocode ? 0 : partnerDeliveryResponse.Value.AdditionalCost;

					basketRecyclerItems.Add(new BasketRecyclerItem()
					{
						BasketRecyclerItemType = BasketRecyclerItemTypes.BasketShippingСostInCity,
						ShippingСostInCity = partnerShippingСostInCity,
						IsFreeShippingСostInCity = isPartnerFreeShippingСostInCity,
						IsFreeShippingСostInCityPromocode = isPartnerFreeShippingCityPromocode,
						IsHaveShippingСostOutsideCity = isHaveShippingСostOutsideCity,
						PriceForFreeShippingСostInCity = partnerPriceForFreeShippingСostInCity
					});

					if (isHaveShippingСostOutsideCity)
					{
						basketRecyclerItems.Add(new BasketRecyclerItem()
						{
							BasketRecyclerItemType = BasketRecyclerItemTypes.BasketShippingСostOutsideCity,
							ShippingСostOutsideCity = partnerShippingСostOutsideCity,
							IsFreeShippingСostOutsideCityPromocode = isPartnerFreeShippingOutCityPromocode
						});
					}

					if (isExistsPromocode)
					{
						basketRecyclerItems.Add(new BasketRecyclerItem()
						{
							BasketRecyclerItemType = BasketRecyclerItemTypes.BasketServiceFee,
							ServiceFee = partnerServiceFee
						});
					}

					// The total adds goods, the server's real delivery price and the service fee,
					// then takes off any waived shipping; for 900 in goods, 150 real delivery, a
					// 100 in-city fee waived by promocode and 30 fee it is 900 + 150 - 100 + 30 =
					// 980.
					basketRecyclerItems.Add(new BasketRecyclerItem()
					{
						BasketRecyclerItemType = BasketRecyclerItemTypes.BasketPrice,
						BasketPrice = partnerGoodPrice + partnerDeliveryResponse.Value.RealPrice - (isPartnerFreeShippingCityPromocode ? partnerDeliveryResponse.Value.Price : 0) - (isPartnerFreeShippingOutCityPromocode ? partnerDeliveryResponse.Value.AdditionalCost : 0) + partnerServiceFee
					});
				}

				productBasketResponse = null;
				partnerResponse = null;
				deliveryResponse = null;
			}
			catch (Exception)
			{
				// Any failure, including a parse or network error, returns an empty list, the same
				// shape as an empty cart.
				basketRecyclerItems = new List<BasketRecyclerItem>();
			}

			_syncBasket.Release();

			return basketRecyclerItems;
		}
	}
}
