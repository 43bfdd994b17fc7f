/*
 * Covers the rules underneath the jobs and their error paths: login codes, account deletion, the
 * delivery zone, quantity steps, fee caps, delivery charges, refused promo codes and refused
 * orders. It runs through the shared connector. Row pulls one value out of a basket by row type,
 * and the comments on totals trace each sum.
 */
using Fenviza.AppCore;
using Xunit;

namespace Fenviza.Server.Tests;

/// <summary>The rules the jobs rest on, and their error paths.</summary>
[Collection("server")]
public class RulesTests(ServerFixture server)
{
    IConnectorModule Connector => server.Connector;

    /// <summary>
    /// Picks the field that matches the row type, or BasketPrice for any other type; Single throws
    /// unless exactly one such row exists, so callers with several shops pass one shop's slice.
    /// </summary>
    static double Row(List<BasketRecyclerItem> basket, BasketRecyclerItemTypes type) =>
        basket.Where(r => r.BasketRecyclerItemType == type).Select(r => type switch
        {
            BasketRecyclerItemTypes.BasketShippingСostInCity => r.ShippingСostInCity,
            BasketRecyclerItemTypes.BasketShippingСostOutsideCity => r.ShippingСostOutsideCity,
            BasketRecyclerItemTypes.BasketServiceFee => r.ServiceFee,
            _ => r.BasketPrice
        }).Single();

    [Fact]
    public async Task WrongCodeDoesNotLogIn()
    {
        Assert.True((await Connector.RegisterPhoneAsync("79000000101")).IsSuccess);

        // Token is expected to be the empty string, not null.
        var wrong = await Connector.RegisterCodeAsync("79000000101", "99999");

        Assert.False(wrong.IsSuccess);
        Assert.Equal(string.Empty, wrong.Token);
    }

    [Fact]
    public async Task DeleteRequestMarksAccountDeleted()
    {
        await server.LoginAsync("79000000102");

        await Connector.DeleteAccountInfoAsync();

        // The account is expected to read as deleted right after the request.
        Assert.True(await Connector.IsDeletedAccountAsync());
    }

    [Fact]
    public async Task AddressOutsideZoneIsRefused()
    {
        await server.LoginAsync("79000000103");
        var outside = new AddressItem { Street = "Загородная улица, 1", Latitude = "54.8805", Longitude = "73.2510" };

        Assert.False(await Connector.IsDeliverableAddressAsync(54.8805, 73.2510));
        // A refused address comes back with Id 0 rather than as an error, and it has no nearest
        // stock.
        Assert.Equal(0, (await Connector.AddAddressAsync(outside)).Id);
        Assert.Equal(0, await Connector.GetNearestStockIdAsync(outside));
    }

    [Fact]
    public async Task WeightGoodsStepByInitialWeightPieceGoodsByOne()
    {
        await server.LoginAsync("79000000104");
        var cheese = await Connector.GetProductAsync(2003);
        var milk = await Connector.GetProductAsync(2001);

        var once = await Connector.AddProductBasketAsync(cheese, ServerFixture.Home, ServerFixture.NoPromo);
        // The second add sends the cheese carrying the basket's amount, 0.2, and gets 0.4 back.
        cheese.Amount = once.Single(r => r.Id == 2003).Amount;
        var twice = await Connector.AddProductBasketAsync(cheese, ServerFixture.Home, ServerFixture.NoPromo);
        var basket = await Connector.AddProductBasketAsync(milk, ServerFixture.Home, ServerFixture.NoPromo);

        // Cheese steps by 0.2, while milk, a piece good, steps by 1.
        Assert.Equal(0.2, cheese.StepAmount);
        Assert.Equal(0.2, once.Single(r => r.Id == 2003).Amount);
        Assert.Equal(0.4, twice.Single(r => r.Id == 2003).Amount);
        Assert.Equal(1, basket.Single(r => r.Id == 2001).Amount);
        // 0.4 kg × 650 + 79 (discount price), below the 1500 minimum: + 199 delivery.
        Assert.Equal(260 + 79 + 199, Row(basket, BasketRecyclerItemTypes.BasketPrice), 3);
    }

    [Fact]
    public async Task ServiceFeeIsCappedAndOutOfCityDeliveryCharged()
    {
        await server.LoginAsync("79000000105");
        List<BasketRecyclerItem> basket = null;
        // Five products from two partners; only the basket returned by the last add is kept.
        foreach (var id in new[] { 1001, 1002, 1003, 1004, 3002 })
            basket = await Connector.AddProductBasketAsync(await Connector.GetProductAsync(id), ServerFixture.Home, ServerFixture.NoPromo);

        // TakeWhile stops at partner 3's shop row, so trattoria holds the rows before it and farm
        // holds that row onward.
        var trattoria = basket.TakeWhile(r => r.ShopPartnerId != 3 || r.BasketRecyclerItemType != BasketRecyclerItemTypes.BasketShop).ToList();
        var farm = basket.Skip(trattoria.Count).ToList();

        // Four lines × 10 capped at 30; 590 + 620 + 450 + 150 is over the minimum.
        Assert.Equal(30, Row(trattoria, BasketRecyclerItemTypes.BasketServiceFee));
        // 1810 + 30 = 1840; with no delivery charge, the total is goods plus fee.
        Assert.Equal(1810 + 30, Row(trattoria, BasketRecyclerItemTypes.BasketPrice));
        // 450 below the 800 minimum: 120 in the city, 250 outside it, fee 15.
        Assert.Equal(250, Row(farm, BasketRecyclerItemTypes.BasketShippingСostOutsideCity));
        // 450 + 120 + 250 + 15 = 835; both the city and the out-of-city delivery are added.
        Assert.Equal(450 + 120 + 250 + 15, Row(farm, BasketRecyclerItemTypes.BasketPrice));
    }

    [Fact]
    public async Task RefusedPromoCodeLowersNoPrice()
    {
        var card = await CardTests.AddCardAsync(server, "79000000108");
        // A code kept from earlier that the server now refuses; the item still carries its kind.
        PromocodeItem Refused(int type) => new() { IsExistPromocode = true, Code = "NOSUCHCODE", PromocodeType = type, DiscountPercentage = 10 };
        await Connector.AddProductBasketAsync(await Connector.GetProductAsync(1003), ServerFixture.Home, ServerFixture.NoPromo);

        var basket = await Connector.GetBasketAsync(ServerFixture.Home, Refused((int)PromocodeTypes.FreeShippingСostInCity));
        // Places an order so that there is one to repeat.
        await Connector.CreateOrderAsync(ServerFixture.Home, card.Id, null, 0, DateTime.Now, "");
        var repeated = await Connector.RepeatOrderAsync((await Connector.GetOrdersAsync()).Single().Id, ServerFixture.Home, Refused((int)PromocodeTypes.DiscountForAll));

        // 450 below the 1000 minimum: the 150 city delivery stays, and so does the full price.
        Assert.Equal(150, Row(basket, BasketRecyclerItemTypes.BasketShippingСostInCity));
        // A 10% DiscountForAll would give 405; the price stays 450.
        Assert.Equal(450, repeated.Single(r => r.BasketRecyclerItemType == BasketRecyclerItemTypes.BasketProduct).Price);
    }

    [Fact]
    public async Task EmptyBasketOrderFails()
    {
        var card = await CardTests.AddCardAsync(server, "79000000106");

        // Nothing was added to the basket, so creation fails and no order is stored.
        var created = await Connector.CreateOrderAsync(ServerFixture.Home, card.Id, null, 0, DateTime.Now, "");

        Assert.False(created.IsSuccess);
        Assert.Empty(await Connector.GetOrdersAsync());
    }

    [Fact]
    public async Task OrderWithUnknownPromoOrTooManyBonusesFails()
    {
        var card = await CardTests.AddCardAsync(server, "79000000107");
        await Connector.AddProductBasketAsync(await Connector.GetProductAsync(1003), ServerFixture.Home, ServerFixture.NoPromo);

        // An unknown code fails, and 301 bonuses fail because the account starts with 300;
        // MINUS200 then succeeds on the same basket.
        Assert.False((await Connector.CreateOrderAsync(ServerFixture.Home, card.Id, null, 0, DateTime.Now, "NOSUCHCODE")).IsSuccess);
        Assert.False((await Connector.CreateOrderAsync(ServerFixture.Home, card.Id, null, 301, DateTime.Now, "")).IsSuccess);
        Assert.True((await Connector.CreateOrderAsync(ServerFixture.Home, card.Id, null, 0, DateTime.Now, "MINUS200")).IsSuccess);
        // 450 + 150 + 10 − 200.
        Assert.Equal(410, (await Connector.GetOrdersAsync()).Single().OrderPrice);
    }
}
