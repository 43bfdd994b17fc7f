/*
 * Fetches the user's orders, live order tracking data, restaurants and supermarkets from the REST
 * backend through the shared _httpClient. It deserializes the JSON with Json.NET and maps the
 * server models onto the app's item types. Each fetch method catches every exception and returns
 * an empty or default result instead of throwing. GetRestaurantsAsync and GetShopsAsync apply the
 * same schedule rules, turning the server's Day index (0 = Monday to 6 = Sunday) and
 * colon-separated hour and minute strings into WorkDayItem entries. GetOrdersAsync holds the
 * _syncBasket gate around its request, and Dispose releases the client that all of these methods
 * use.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace Fenviza.AppCore
{
    public partial class RestConnectorModule : IConnectorModule
    {
        /// <summary>
        /// Returns the user's orders, each with its cart lines, address and status flattened into
        /// an OrderItem. Any failure yields an empty list rather than an exception.
        /// </summary>
        public async Task<List<OrderItem>> GetOrdersAsync()
        {
            var orders = new List<OrderItem>();
            // Held for the whole request and mapping, so this work never overlaps other code that
            // waits on the same _syncBasket gate.
            await _syncBasket.WaitAsync();
            try
            {
                // The relative URI is resolved against the client's base address.
                var ordersJsonResult = await _httpClient.GetStringAsync("/api/v2/user/orders");

                // A body of "null" deserializes to a null list, and the foreach below then throws;
                // the catch turns that into an empty result.
                var ordersResponse = JsonConvert.DeserializeObject<List<Order>>(ordersJsonResult);

                foreach (var order in ordersResponse)
                {
                    // Null entries in the server array are skipped rather than failing the whole
                    // batch.
                    if (order == null)
                        continue;

                    var productItems = new List<ProductItem>();
                    double productsPrice = 0;
                    // When the status Id is 6, DeliveryAt is filled from DeliveredAt instead of
                    // the planned DeliveryAt. A missing StatusModel counts as not in progress.
                    var isInProgressOrder = order.StatusModel?.Id == 6;

                    // A null CartItems makes this loop throw, which drops every order, not just
                    // this one, because the catch replaces the whole list.
                    foreach (var cartItem in order.CartItems)
                    {
                        if (cartItem == null)
                            continue;

                        // Only the exact string "weight" selects weight mode; any other value,
                        // including null, is treated as a piece item.
                        var weightType = cartItem.WeightType == "weight" ? WeightTypes.Weight : WeightTypes.Piece;
                        // InitialWeight is divided by 1000, so for weight items an InitialWeight
                        // of 500 gives a step of 0.5, while piece items always step by 1.
                        var stepAmount = weightType == WeightTypes.Weight ? (cartItem.InitialWeight / 1000d) : 1;

                        // ProductsPrice is the sum of the line totals and is kept separate from
                        // the server's TotalAmount. For example, lines of 300 and 200 give 500,
                        // whatever OrderPrice says.
                        productsPrice += cartItem.TotalPrice;

                        productItems.Add(new ProductItem
                        {
                            Id = cartItem.Id,
                            Name = cartItem.Name ?? string.Empty,
                            Weight = cartItem.WeightString ?? string.Empty,
                            Price = cartItem.Price,
                            Photo = cartItem.Photo ?? string.Empty,
                            Details = cartItem.Details ?? string.Empty,
                            WeightType = weightType,
                            StepAmount = stepAmount,
                            Amount = cartItem.Quantity
                        });
                    }

                    // Text fields fall back to empty strings, but Comment and ReceiptUrl pass
                    // through as they are and may be null. Coordinates are used only when exactly
                    // two are present: index 0 becomes Latitude and index 1 becomes Longitude.
                    // They are formatted with the current culture, and "0" is used otherwise.
                    orders.Add(new OrderItem
                    {
                        Id = order.Id,
                        Number = order.OrderNumber ?? string.Empty,
                        CreatedAt = order.CreatedAt,
                        DeliveryAt = isInProgressOrder ? order.DeliveredAt : order.DeliveryAt,
                        OrderPrice = order.TotalAmount,
                        ProductsPrice = productsPrice,
                        DeliveryPrice = order.DeliveryPrice,
                        ProductItems = productItems,
                        Address = new AddressItem
                        {
                            Street = order.Address?.Street ?? string.Empty,
                            Apartment = order.Address?.Apartment ?? string.Empty,
                            Floor = order.Address?.Floor ?? string.Empty,
                            Entrance = order.Address?.Entrance ?? string.Empty,
                            Intercom = order.Address?.Intercom ?? string.Empty,
                            Latitude = order.Address?.Coords?.Count == 2 ? (order.Address?.Coords[0].ToString() ?? 0d.ToString()) : 0d.ToString(),
                            Longitude = order.Address?.Coords?.Count == 2 ? (order.Address?.Coords[1].ToString() ?? 0d.ToString()) : 0d.ToString(),
                        },
                        Status = order.StatusModel?.DisplayName ?? string.Empty,
                        Comment = order.Comment,
                        ReceiptUrl = order.ReceiptUrl,
                        ServiceFee = order.ServiceFee
                    });
                }
            }
            catch (Exception)
            {
                // Orders built before the failure are discarded, so callers get either the full
                // list or an empty one.
                orders = new List<OrderItem>();
            }
            // Reached after both the try and the catch, so the gate is freed on success and on a
            // caught failure before the result is returned.
            _syncBasket.Release();
            

            return orders;
        }

        /// <summary>
        /// Looks up one order's live status and courier position and returns a default
        /// OrderInfoItem, with zeros and an empty name, when anything fails.
        /// </summary>
        public async Task<OrderInfoItem> GetOrderInfoAsync(int customerId, int orderId)
        {
            // The work runs on a thread-pool thread via Task.Run, and the awaited inner task's
            // result is unwrapped and returned.
            return await Task.Run(async () =>
            {
                var outOrderInfo = new OrderInfoItem();

                try
                {
                    string requestUri;
                    // The endpoint depends on the server type reported by GetServerTypeAsync. The
                    // customer and order ids are appended as query parameters.
                    switch (await GetServerTypeAsync())
                    {
                        case ServerTypes.Development:
                            requestUri = $"{FENVIZA_ORDER_INFO_DEV_URI}?customerId={customerId}&orderId={orderId}";
                            break;
                        case ServerTypes.Production:
                            requestUri = $"{FENVIZA_ORDER_INFO_PROD_URI}?customerId={customerId}&orderId={orderId}";
                            break;
                        // Any server type other than Development or Production falls back to the
                        // production endpoint.
                        default:
                            requestUri = $"{FENVIZA_ORDER_INFO_PROD_URI}?customerId={customerId}&orderId={orderId}";
                            break;
                    }

                    var orderInfoJsonResult = await _httpClient.GetStringAsync(requestUri);

                    OrderInfo orderInfo = JsonConvert.DeserializeObject<OrderInfo>(orderInfoJsonResult);

                    // Each field is read through null-conditional access, so a null body, courier
                    // or location leaves that field at 0 or an empty string instead of throwing.
                    outOrderInfo.Id = orderInfo?.Id ?? 0;
                    outOrderInfo.Status = orderInfo?.Status ?? 0;
                    outOrderInfo.CourierId = orderInfo?.Courier?.Id ?? 0;
                    outOrderInfo.CourierName = orderInfo?.Courier?.Name ?? string.Empty;
                    outOrderInfo.CourierLatitude = orderInfo?.Location?.Latitude ?? 0;
                    outOrderInfo.CourierLongitude = orderInfo?.Location?.Longitude ?? 0;
                }
                catch (Exception)
                {
                    // A fresh object replaces any partly filled one, so values from a failed call
                    // never reach the caller.
                    outOrderInfo = new OrderInfoItem();
                }

                return outOrderInfo;
            });
        }

        /// <summary>
        /// Builds the restaurant list with a seven-day schedule for each restaurant. Any exception,
        /// including malformed schedule strings, makes it return an empty list.
        /// </summary>
        public async Task<List<RestaurantItem>> GetRestaurantsAsync()
        {
            List<RestaurantItem> outRestaurants;

            try
            {
                // This relative URI has no leading slash, unlike the orders path. It is resolved
                // against the client's base address.
                var restaurantsJsonResult = await _httpClient.GetStringAsync("api/restaurant");

                var restaurants = JsonConvert.DeserializeObject<List<Restaurant>>(restaurantsJsonResult);

                // A null deserialized list throws here and ends up as an empty result through the
                // catch.
                outRestaurants = new List<RestaurantItem>(restaurants.Count);

                foreach(var restaurant in restaurants)
                {
                    // The same list instance is handed to the item below, so days added after the
                    // item is created still appear in its WorkDays.
                    var workDays = new List<WorkDayItem>(7);

                    var photo = restaurant.Photo;

                    // The mobile logo, when present and non-empty, takes priority over the regular
                    // photo.
                    if (!string.IsNullOrEmpty(restaurant.LogoMobile))
                        photo = restaurant.LogoMobile;

                    var restaurantItem = new RestaurantItem
                    {
                        Id = restaurant.Id,
                        PartnerId = restaurant.PartnerId,
                        Name = restaurant.Name,
                        Photo = photo,
                        CostToFreeDelivery = restaurant.MinOrder,
                        WorkDays = workDays,
                        IsTemporarilyClosed = restaurant.TemporarilyClosed,
                        CloseReason = restaurant.CloseReason
                    };

                    // The item is added before its schedule is filled. This works only because
                    // WorkDays holds the workDays reference that the following branches append to.
                    outRestaurants.Add(restaurantItem);
                    
                    // Without any schedule, all seven days are marked as days off in
                    // Enum.GetValues order, Sunday through Saturday, and the restaurant is flagged
                    // as closed on all days.
                    if (restaurant.WorkTime == null)
                    {
                        foreach (System.DayOfWeek day in Enum.GetValues(typeof(System.DayOfWeek)))
                        {
                            workDays.Add(new WorkDayItem { DayOfWeek = day, isDayOff = true });
                        }

                        restaurantItem.IsAllDaysOff = true;

                        continue;
                    }

                    if (restaurant?.WorkTime?.Count == 0)
                    {
                        foreach (System.DayOfWeek day in Enum.GetValues(typeof(System.DayOfWeek)))
                        {
                            workDays.Add(new WorkDayItem { DayOfWeek = day, isDayOff = true });
                        }

                        restaurantItem.IsAllDaysOff = true;

                        continue;
                    }

                    // Any count other than seven, fewer or more, is handled by looking up each
                    // weekday by index. Weekdays with no entry become days off, and the list is
                    // ordered Sunday through Saturday.
                    if (restaurant?.WorkTime?.Count != 7)
                    {
                        foreach (System.DayOfWeek day in Enum.GetValues(typeof(System.DayOfWeek)))
                        {
                            int num;
                            // Converts .NET's Sunday-first DayOfWeek to the server's Monday-first
                            // index, where Monday is 0 and Sunday is 6.
                            switch (day)
                            {
                                case DayOfWeek.Monday:
                                    num = 0;
                                    break;
                                case DayOfWeek.Tuesday:
                                    num = 1;
                                    break;
                                case DayOfWeek.Wednesday:
                                    num = 2;
                                    break;
                                case DayOfWeek.Thursday:
                                    num = 3;
                                    break;
                                case DayOfWeek.Friday:
                                    num = 4;
                                    break;
                                case DayOfWeek.Saturday:
                                    num = 5;
                                    break;
                                case DayOfWeek.Sunday:
                                    num = 6;
                                    break;
                                default:
                                    num = 0;
                                    break;
                            }
                            // When several entries share a Day, only the first one is used.
                            var workTime = restaurant?.WorkTime?.FirstOrDefault(x => x.Day == num);

                            if (workTime == null)
                            {
                                workDays.Add(new WorkDayItem { DayOfWeek = day, isDayOff = true });

                                continue;
                            }


                            // Hours that cannot be parsed fall back to 9 and minutes fall back to
                            // 0. A time without a colon makes index 1 throw, and a null WorkFrom
                            // or WorkTo throws too. Either way the catch below empties the whole
                            // restaurant list.
                            if (!int.TryParse(workTime.WorkFrom.Split(':')[0], out var openingHour))
                                openingHour = 9;

                            if (!int.TryParse(workTime.WorkFrom.Split(':')[1], out var openingMinutes))
                                openingMinutes = 0;

                            if (!int.TryParse(workTime.WorkTo.Split(':')[0], out var closingHour))
                                closingHour = 9;

                            if (!int.TryParse(workTime.WorkTo.Split(':')[1], out var closingMinutes))
                                closingMinutes = 0;

                            bool isDayOff = false;

                            // Both times are placed on today's date only so they can be compared
                            // as times of day. An hour outside 0 to 23 makes the DateTime
                            // constructor throw.
                            var now = DateTime.Now;

                            var openTime = new DateTime(now.Year, now.Month, now.Day, openingHour, openingMinutes, 0);
                            var closeTime = new DateTime(now.Year, now.Month, now.Day, closingHour, closingMinutes, 0);

                            // A closing time before 9:30 marks the day off. For example, WorkTo
                            // "02:00" gives a close of 2:00, which is earlier than 9:30, so an
                            // overnight schedule counts as a day off.
                            DateTime discountedTime = new DateTime(now.Year, now.Month, now.Day, 9, 30, 0);

                            if (closeTime < discountedTime)
                                isDayOff = true;

                            // A working window shorter than 30 minutes also counts as a day off.
                            // For example, 10:00 to 10:20 is 20 minutes. A close earlier than the
                            // open gives a negative span and is caught here as well.
                            if ((closeTime - openTime).TotalMinutes < 30)
                                isDayOff = true;


                            workDays.Add(new WorkDayItem
                            {
                                DayOfWeek = day,
                                OpeningHour = openingHour,
                                OpeningMinutes = openingMinutes,
                                ClosingHour = closingHour,
                                ClosingMinutes = closingMinutes,
                                isDayOff = isDayOff
                            });
                        }

                        continue;
                    }

                    // With exactly seven entries they are used as given, so the order follows the
                    // server. A repeated Day produces a repeated weekday and leaves another
                    // weekday absent.
                    foreach (var workTime in restaurant?.WorkTime)
                    {
                        // Server index 0 maps to Monday and 6 to Sunday, and any value outside 0
                        // to 6 also becomes Sunday.
                        var day = workTime.Day == 6 ? DayOfWeek.Sunday :
                                workTime.Day == 0 ? DayOfWeek.Monday :
                                workTime.Day == 1 ? DayOfWeek.Tuesday :
                                workTime.Day == 2 ? DayOfWeek.Wednesday :
                                workTime.Day == 3 ? DayOfWeek.Thursday :
                                workTime.Day == 4 ? DayOfWeek.Friday :
                                workTime.Day == 5 ? DayOfWeek.Saturday :
                                DayOfWeek.Sunday;

                        // The parsing defaults and the two day-off rules are the same as in the
                        // lookup branch above.
                        if (!int.TryParse(workTime.WorkFrom.Split(':')[0], out var openingHour))
                            openingHour = 9;

                        if (!int.TryParse(workTime.WorkFrom.Split(':')[1], out var openingMinutes))
                            openingMinutes = 0;

                        if (!int.TryParse(workTime.WorkTo.Split(':')[0], out var closingHour))
                            closingHour = 9;

                        if (!int.TryParse(workTime.WorkTo.Split(':')[1], out var closingMinutes))
                            closingMinutes = 0;

                        bool isDayOff = false;

                        var now = DateTime.Now;

                        var openTime = new DateTime(now.Year, now.Month, now.Day, openingHour, openingMinutes, 0);
                        var closeTime = new DateTime(now.Year, now.Month, now.Day, closingHour, closingMinutes, 0);

                        DateTime discountedTime = new DateTime(now.Year, now.Month, now.Day, 9, 30, 0);

                        if (closeTime < discountedTime)
                            isDayOff = true;

                        if ((closeTime - openTime).TotalMinutes < 30)
                            isDayOff = true;


                        workDays.Add(new WorkDayItem
                        {
                            DayOfWeek = day,
                            OpeningHour = openingHour,
                            OpeningMinutes = openingMinutes,
                            ClosingHour = closingHour,
                            ClosingMinutes = closingMinutes,
                            isDayOff = isDayOff
                        });
                    }
                }
            }
            catch(Exception)
            {
                // Restaurants built before the failure are discarded, so callers get all
                // restaurants or none.
                outRestaurants = new List<RestaurantItem>();
            }

            return outRestaurants;
        }

        /// <summary>
        /// Builds the supermarket list with the same schedule rules as GetRestaurantsAsync. It also
        /// maps IsDeepTree, and it keeps partial results when something fails.
        /// </summary>
        public async Task<List<ShopItem>> GetShopsAsync()
        {
            var outShops = new List<ShopItem>();

            try
            {
                // If _httpClient is null, the awaited expression is null and awaiting it throws a
                // NullReferenceException, which the empty catch absorbs.
                var shopsJsonResult = await _httpClient?.GetStringAsync("api/supermarket");

                var supermarkets = JsonConvert.DeserializeObject<List<Shop>>(shopsJsonResult);

                // Pre-sizes the list. A null deserialized list throws here, before any shop is
                // added, so the result stays empty.
                outShops.Capacity = supermarkets.Count;

                foreach (var shop in supermarkets)
                {
                    var workDays = new List<WorkDayItem>(7);

                    var photo = shop.Photo;

                    if (!string.IsNullOrEmpty(shop.LogoMobile))
                        photo = shop.LogoMobile;

                    var shopItem = new ShopItem
                    {
                        Id = shop.Id,
                        PartnerId = shop.PartnerId,
                        Name = shop.Name,
                        Photo = photo,
                        IsHaveGlobalCategories = shop.IsDeepTree,
                        CostToFreeDelivery = shop.MinOrder,
                        IsTemporarilyClosed = shop.TemporarilyClosed,
                        CloseReason = shop.CloseReason,
                        WorkDays = workDays
                    };

                    outShops.Add(shopItem);

                    // Shops without a schedule get seven days off in Sunday-to-Saturday order and
                    // are flagged as closed on all days.
                    if (shop.WorkTime == null)
                    {
                        foreach (System.DayOfWeek day in Enum.GetValues(typeof(System.DayOfWeek)))
                        {
                            workDays.Add(new WorkDayItem { DayOfWeek = day, isDayOff = true });
                        }

                        shopItem.IsAllDaysOff = true;

                        continue;
                    }

                    if (shop?.WorkTime?.Count == 0)
                    {
                        foreach (System.DayOfWeek day in Enum.GetValues(typeof(System.DayOfWeek)))
                        {
                            workDays.Add(new WorkDayItem { DayOfWeek = day, isDayOff = true });
                        }

                        shopItem.IsAllDaysOff = true;

                        continue;
                    }

                    // Any count other than seven triggers the per-weekday lookup. Weekdays with no
                    // matching Day index become days off.
                    if (shop?.WorkTime?.Count != 7)
                    {
                        foreach (System.DayOfWeek day in Enum.GetValues(typeof(System.DayOfWeek)))
                        {
                            int num;
                            switch (day)
                            {
                                case DayOfWeek.Monday:
                                    num = 0;
                                    break;
                                case DayOfWeek.Tuesday:
                                    num = 1;
                                    break;
                                case DayOfWeek.Wednesday:
                                    num = 2;
                                    break;
                                case DayOfWeek.Thursday:
                                    num = 3;
                                    break;
                                case DayOfWeek.Friday:
                                    num = 4;
                                    break;
                                case DayOfWeek.Saturday:
                                    num = 5;
                                    break;
                                case DayOfWeek.Sunday:
                                    num = 6;
                                    break;
                                default:
                                    num = 0;
                                    break;
                            }
                            // When several entries share a Day, the first one wins.
                            var workTime = shop?.WorkTime?.FirstOrDefault(x => x.Day == num);

                            if (workTime == null)
                            {
                                workDays.Add(new WorkDayItem { DayOfWeek = day, isDayOff = true });

                                continue;
                            }


                            // The parse fallbacks are 9 for hours and 0 for minutes. A time
                            // without a colon or a null string throws, which stops the loop at
                            // this shop.
                            if (!int.TryParse(workTime.WorkFrom.Split(':')[0], out var openingHour))
                                openingHour = 9;

                            if (!int.TryParse(workTime.WorkFrom.Split(':')[1], out var openingMinutes))
                                openingMinutes = 0;

                            if (!int.TryParse(workTime.WorkTo.Split(':')[0], out var closingHour))
                                closingHour = 9;

                            if (!int.TryParse(workTime.WorkTo.Split(':')[1], out var closingMinutes))
                                closingMinutes = 0;

                            bool isDayOff = false;

                            var now = DateTime.Now;

                            var openTime = new DateTime(now.Year, now.Month, now.Day, openingHour, openingMinutes, 0);
                            var closeTime = new DateTime(now.Year, now.Month, now.Day, closingHour, closingMinutes, 0);

                            // A close before 9:30 or a window under 30 minutes marks the day off,
                            // exactly as for restaurants.
                            DateTime discountedTime = new DateTime(now.Year, now.Month, now.Day, 9, 30, 0);

                            if (closeTime < discountedTime)
                                isDayOff = true;

                            if ((closeTime - openTime).TotalMinutes < 30)
                                isDayOff = true;


                            workDays.Add(new WorkDayItem
                            {
                                DayOfWeek = day,
                                OpeningHour = openingHour,
                                OpeningMinutes = openingMinutes,
                                ClosingHour = closingHour,
                                ClosingMinutes = closingMinutes,
                                isDayOff = isDayOff
                            });
                        }

                        continue;
                    }

                    // With exactly seven entries, server order is kept. A repeated Day gives a
                    // repeated weekday.
                    foreach (var workTime in shop.WorkTime)
                    {
                        // Index 0 maps to Monday and 6 to Sunday, and any unknown index becomes
                        // Sunday.
                        var day = workTime.Day == 6 ? DayOfWeek.Sunday :
                                workTime.Day == 0 ? DayOfWeek.Monday :
                                workTime.Day == 1 ? DayOfWeek.Tuesday :
                                workTime.Day == 2 ? DayOfWeek.Wednesday :
                                workTime.Day == 3 ? DayOfWeek.Thursday :
                                workTime.Day == 4 ? DayOfWeek.Friday :
                                workTime.Day == 5 ? DayOfWeek.Saturday :
                                DayOfWeek.Sunday;

                        if (!int.TryParse(workTime.WorkFrom.Split(':')[0], out var openingHour))
                            openingHour = 9;

                        if (!int.TryParse(workTime.WorkFrom.Split(':')[1], out var openingMinutes))
                            openingMinutes = 0;

                        if (!int.TryParse(workTime.WorkTo.Split(':')[0], out var closingHour))
                            closingHour = 9;

                        if (!int.TryParse(workTime.WorkTo.Split(':')[1], out var closingMinutes))
                            closingMinutes = 0;

                        bool isDayOff = false;

                        var now = DateTime.Now;

                        var openTime = new DateTime(now.Year, now.Month, now.Day, openingHour, openingMinutes, 0);
                        var closeTime = new DateTime(now.Year, now.Month, now.Day, closingHour, closingMinutes, 0);

                        DateTime discountedTime = new DateTime(now.Year, now.Month, now.Day, 9, 30, 0);

                        if (closeTime < discountedTime)
                            isDayOff = true;

                        if ((closeTime - openTime).TotalMinutes < 30)
                            isDayOff = true;


                        workDays.Add(new WorkDayItem
                        {
                            DayOfWeek = day,
                            OpeningHour = openingHour,
                            OpeningMinutes = openingMinutes,
                            ClosingHour = closingHour,
                            ClosingMinutes = closingMinutes,
                            isDayOff = isDayOff
                        });
                    }
                }
            }
            catch (Exception)
            {
            }

            // Because the catch is empty, a failure partway through returns the shops added so
            // far, and the last one may have only part of its WorkDays.
            return outShops;
        }

        /// <summary>
        /// Disposes the client shared by all the fetch methods. Later fetch calls then fail, and
        /// their catches turn the failure into empty or default results.
        /// </summary>
        public void Dispose()
        {
            _httpClient?.Dispose();
        }
    }
}
