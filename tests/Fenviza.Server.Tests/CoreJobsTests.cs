/*
 * Runs each server job end to end through the IConnectorModule held by ServerFixture, the client
 * the app itself uses. All classes in the "server" collection share one fixture, so one server,
 * one Store and one connector whose token is replaced by each login. Each test that needs an
 * account logs in with its own phone number. Tests that do not log in, such as catalogue browsing,
 * run under whichever token is current. CardTests.AddCardAsync walks the 3-D Secure card flow and
 * is reused by the order tests here and in RulesTests.
 */
using System.Text.RegularExpressions;
using Fenviza.AppCore;
using Newtonsoft.Json;
using Xunit;

namespace Fenviza.Server.Tests;

/// <summary>One test a job, through RestConnectorModule as the app calls it.</summary>
[Collection("server")]
public class CoreJobsTests(ServerFixture server)
{
    /// <summary>
    /// Reads the fixture's field on every use, so every test talks through the same connector and
    /// token.
    /// </summary>
    IConnectorModule Connector => server.Connector;

    [Fact]
    public async Task LogsInWithPhoneAndSmsCode()
    {
        // LoginAsync asserts that the phone step and the code step succeed before it returns the
        // account.
        var account = await server.LoginAsync("79000000001");

        Assert.True(account.Id > 0);
        Assert.Equal("79000000001", account.Phone);
        // A fresh account is expected to start with 300 bonuses; CreatesOrderAndReadsHistory
        // spends 100 and expects 200 left.
        Assert.Equal(300, account.Balance);
        Assert.False(await Connector.IsDeletedAccountAsync());
        // SetAccountInfoNameAsync returns the updated account, so the new name is read straight
        // off its result.
        Assert.Equal("Анна", (await Connector.SetAccountInfoNameAsync("Анна", "79000000001")).Name);
    }

    [Fact]
    public async Task BrowsesShopCategoriesAndProducts()
    {
        // Single fails the test if the shop name is missing or appears twice.
        var shop = (await Connector.GetShopsAsync()).Single(s => s.Name == "Гастроном «Полка»");
        var categories = await Connector.GetShopsGlobalCategoriesAsync(shop.Id);
        // Categories are two-level: a global category holds CategoryItems, and products are
        // fetched by the id of such a subcategory.
        var milk = categories.Single(c => c.Name == "Молочные продукты").CategoryItems.Single(c => c.Name == "Молоко и кефир");
        var products = await Connector.GetShopsProductsAsync(milk.Id);

        Assert.True(shop.IsHaveGlobalCategories);
        Assert.Equal(1500, shop.CostToFreeDelivery);
        // Sequence equality also checks order, so the server must list milk before kefir.
        Assert.Equal(new[] { "Молоко 3,2%", "Кефир 1%" }, products.Select(p => p.Name));
        // This discount price, 79, is the one RulesTests adds to its basket total.
        Assert.Equal(79, products[0].DiscountPrice);
    }

    [Fact]
    public async Task OpensRestaurantMenu()
    {
        var restaurants = await Connector.GetRestaurantsAsync();
        var trattoria = restaurants.Single(r => r.Name == "Траттория «Иртыш»");
        var menu = await Connector.GetRestaurantProductsCategoryAsync(trattoria.Id);

        Assert.Equal("/img/partners/100-mobile.png", trattoria.Photo);
        Assert.True(restaurants.Single(r => r.Name == "Суши-бар «Волна»").IsTemporarilyClosed);
        // The menu categories are expected in exactly this order.
        Assert.Equal(new[] { "Пицца", "Паста", "Напитки" }, menu.Select(c => c.CategoryName));
        Assert.Equal(2, menu[0].Products.Count);
    }

    [Fact]
    public async Task ShowsBannersStoriesPromotionsAndNewProducts()
    {
        var banners = await Connector.GetBannersAsync();
        var stories = await Connector.GetStoriesAsync();

        Assert.Equal(new[] { 100, 200 }, banners.Select(b => b.CategoryId));
        Assert.Equal(2, stories[0].Slides.Count);
        Assert.Contains((await Connector.GetPromotionsProductsAsync()), p => p.Name == "Яблоки Гала");
        Assert.Contains((await Connector.GetNewProductsAsync()), p => p.Name == "Кефир 1%");
        // The banner's Image value is passed back unchanged as the path to fetch; the stream is
        // disposed by the using declaration.
        using var photo = await Connector.GetImagesStreamAsync(banners[0].Image);
        // Only the first byte of the fetched image is compared.
        Assert.Equal(0x89, photo.ReadByte());
    }

    [Fact]
    public async Task SearchesProductsByName()
    {
        // The lower-case query is expected to match the capitalised product names.
        var found = await Connector.SearchProductsAsync("пицца");

        Assert.Equal(new[] { "Пицца Маргарита", "Пицца Пепперони" }, found.Select(p => p.Name));
        Assert.Equal(1, found[0].PartnerId);
    }

    [Fact]
    public async Task TogglesFavourite()
    {
        await server.LoginAsync("79000000002");

        // Adding and removing each return the whole favourites list, not just the changed product.
        Assert.Equal("Кефир 1%", (await Connector.AddFavoriteProductAsync(2002)).Single().Name);
        Assert.Empty(await Connector.RemoveFavoriteProductAsync(2002));
        Assert.Empty(await Connector.GetFavoritesProductsAsync());
    }

    [Fact]
    public async Task AddsEditsAndDeletesAddressInTheZone()
    {
        await server.LoginAsync("79000000003");

        Assert.True(await Connector.IsDeliverableAddressAsync(54.9862, 73.3751));
        // Home builds a new AddressItem on every read, so the edits below change only the object
        // the server returned.
        var added = await Connector.AddAddressAsync(ServerFixture.Home);
        // Only the apartment changes; the edited copy must keep the id the server assigned when it
        // was added.
        added.Apartment = "12";
        var edited = await Connector.EditAddressAsync(added);
        Assert.True(await Connector.GetNearestStockIdAsync(edited) > 0);
        await Connector.DeleteAddressAsync(edited);

        Assert.True(added.Id > 0);
        Assert.Equal("12", edited.Apartment);
        // The account is new, so deleting its one address leaves the list empty.
        Assert.Empty(await Connector.GetAddressesAsync());
    }

    [Fact]
    public async Task AddsAndRemovesBasketProductsWithShopTotal()
    {
        await server.LoginAsync("79000000004");
        var pizza = await Connector.GetProductAsync(1001);

        // Each add raises the line's amount by one; the result is the whole basket as rows of
        // several BasketRecyclerItemTypes.
        await Connector.AddProductBasketAsync(pizza, ServerFixture.Home, ServerFixture.NoPromo);
        var two = await Connector.AddProductBasketAsync(pizza, ServerFixture.Home, ServerFixture.NoPromo);
        var one = await Connector.RemoveProductBasketAsync(pizza, ServerFixture.Home, ServerFixture.NoPromo);

        // 2 × 590 reaches the 1000 minimum: free delivery; one line's fee, 10.
        Assert.Equal(2, two.Single(r => r.BasketRecyclerItemType == BasketRecyclerItemTypes.BasketProduct).Amount);
        Assert.Equal(1190, two.Single(r => r.BasketRecyclerItemType == BasketRecyclerItemTypes.BasketPrice).BasketPrice);
        // After one removal the single pizza, 590, is below the minimum, so the 150 city delivery
        // comes back: 590 + 150 + 10 = 750.
        Assert.Equal(590 + 150 + 10, one.Single(r => r.BasketRecyclerItemType == BasketRecyclerItemTypes.BasketPrice).BasketPrice);
        // Deleting removes the whole line, and with no products no price rows are returned either.
        Assert.Empty(await Connector.DeleteProductBasketAsync(pizza, ServerFixture.Home, ServerFixture.NoPromo));
    }

    [Fact]
    public async Task ChecksPromoCodes()
    {
        var amount = await Connector.CheckPromocodeAsync("MINUS200");
        var unknown = await Connector.CheckPromocodeAsync("NOSUCHCODE");

        // Each of the three kinds is expected to be accepted.
        foreach (var kind in new[] { "SALE10", "FREECITY", "FREEOUT" })
            Assert.Equal(CheckPromocodeResultTypes.Access, (await Connector.CheckPromocodeAsync(kind)).CheckPromocodeResultType);
        Assert.Equal(CheckPromocodeResultTypes.Access, amount.CheckPromocodeResultType);
        // For this code DiscountPercentage carries 200, the same value the order total in
        // RulesTests subtracts as an amount.
        Assert.Equal(200, amount.DiscountPercentage);
        Assert.Equal(CheckPromocodeResultTypes.Error, unknown.CheckPromocodeResultType);
        // The refusal text comes from the server and is compared as it stands.
        Assert.Equal("Промокод не найден", unknown.Error);
    }

    [Fact]
    public async Task CreatesOrderAndReadsHistory()
    {
        // AddCardAsync logs in with this phone, so the account read next is that of 79000000006.
        var card = await CardTests.AddCardAsync(server, "79000000006");
        var account = await Connector.GetAccountInfoAsync();
        await Connector.AddProductBasketAsync(await Connector.GetProductAsync(1003), ServerFixture.Home, ServerFixture.NoPromo);

        // Spends 100 bonuses with a delivery time one hour ahead and no promo code.
        var created = await Connector.CreateOrderAsync(ServerFixture.Home, card.Id, "Позвонить", 100, DateTime.Now.AddHours(1), "");
        var order = (await Connector.GetOrdersAsync()).Single();
        var repeated = await Connector.RepeatOrderAsync(order.Id, ServerFixture.Home, ServerFixture.NoPromo);

        Assert.True(created.IsSuccess);
        // 300 starting bonuses − 100 spent = 200.
        Assert.Equal(200, (await Connector.GetAccountInfoAsync()).Balance);
        // 450 + 150 delivery (below the minimum) + 10 fee − 100 bonuses.
        Assert.Equal(510, order.OrderPrice);
        Assert.Equal("Паста Карбонара", order.ProductItems.Single().Name);
        // The single order is fetched again by id and must keep the same number.
        Assert.Equal(order.Number, (await Connector.GetOrderById(order.Id)).Number);
        Assert.Equal(1, repeated.Single(r => r.BasketRecyclerItemType == BasketRecyclerItemTypes.BasketProduct).Amount);
        Assert.True(account.Id > 0);
    }

    [Fact]
    public async Task TracksCourierUntilDelivered()
    {
        var card = await CardTests.AddCardAsync(server, "79000000007");
        var account = await Connector.GetAccountInfoAsync();
        await Connector.AddProductBasketAsync(await Connector.GetProductAsync(3002), ServerFixture.Home, ServerFixture.NoPromo);
        // No comment and no bonuses, so the total is left as it is.
        await Connector.CreateOrderAsync(ServerFixture.Home, card.Id, null, 0, DateTime.Now.AddHours(1), "");
        var orderId = (await Connector.GetOrdersAsync()).Single().Id;

        var seen = new List<OrderInfoItem>();
        // Polls up to 100 times, 100 ms apart (the delay runs after each poll), about 10 s in all,
        // stopping once the last status read is 6. The fixture starts the server with
        // statusStepSeconds 1.
        for (var i = 0; i < 100 && (seen.Count == 0 || seen[^1].Status < 6); i++, await Task.Delay(100))
            seen.Add(await Connector.GetOrderInfoAsync(account.Id, orderId));

        // At least one poll must catch status 5 with courier coordinates and a name filled in.
        Assert.Contains(seen, s => s.Status == 5 && s.CourierLatitude != 0 && s.CourierLongitude != 0 && s.CourierName != "");
        Assert.Equal(6, seen[^1].Status);
        // After status 6 the order list shows the order as "Выполнен".
        Assert.Equal("Выполнен", (await Connector.GetOrdersAsync()).Single().Status);
    }

    [Fact]
    public async Task SendsAndReadsSupportChat()
    {
        var account = await server.LoginAsync("79000000008");
        // Arbitrary bytes; they must come back unchanged after the round trip through the server.
        var picture = new byte[] { 0x89, 0x50, 0x4E, 0x47, 1, 2, 3 };

        await Connector.SendMessageSupportChatAsync(account.Id, "Где мой заказ?");
        // The reply holds one message whose Files are the server's paths to the stored picture.
        var sent = (await Connector.SendImageSupportChatAsync(account.Id, picture)).Single();
        var dialog = await Connector.GetSupportChatAsync(account.Id);
        using var stored = new MemoryStream();
        await (await Connector.GetImagesStreamAsync(sent.Files[0])).CopyToAsync(stored);

        Assert.Equal(SupportChatItemTypes.ChatDateDivider, dialog[0].SupportChatItemType); // today's date before the day's first message
        Assert.Equal("Где мой заказ?", dialog[1].Message);
        // The third dialog item is the picture message and carries the same file paths.
        Assert.Equal(sent.Files, dialog[2].Files);
        Assert.Equal(picture, stored.ToArray());
    }

    [Fact]
    public async Task RegistersPushToken()
    {
        var account = await server.LoginAsync("79000000009");

        await Connector.SendFCMAsync("device-1", "fcm-token", PlatformTypes.Android, account.Id);
        // Store is read under a lock on itself, as ServerFixture does when it reads PendingCodes.
        lock (server.Store)
            Assert.True(server.Store.PushTokens.ContainsKey("device-1"));
        // Cancelling with the same device id is expected to remove the entry.
        await Connector.CancelFCMAsync("device-1", "fcm-token", PlatformTypes.Android, account.Id);
        lock (server.Store)
            Assert.False(server.Store.PushTokens.ContainsKey("device-1"));
    }
}

/// <summary>
/// Helper shared by CoreJobsTests and RulesTests; it leaves the connector signed in as the given
/// phone with one confirmed card.
/// </summary>
static class CardTests
{
    /// <summary>Signs in, sends a card cryptogram, then does what the app's 3-D Secure WebView
    /// does: posts to the AcsUrl, follows its form to the TermUrl, reads PaRes and MD off that page.</summary>
    public static async Task<BankCardItem> AddCardAsync(ServerFixture server, string phone)
    {
        await server.LoginAsync(phone);
        // The first attempt is expected to need 3-D Secure: IsSuccess is false, and AcsUrl, PaReq
        // and TransactionId are returned for the next step.
        var first = await server.Connector.AddBankCardAsync("01" + "424242" + "4242" + "2912" + "04" + Convert.ToBase64String(new byte[64]));
        Assert.False(first.IsSuccess);

        // A plain HttpClient, not the connector, plays the part of the app's WebView.
        using var web = new HttpClient();
        // MD carries the transaction id, and TermUrl points the ACS page back at the test server's
        // WebFormPost/GetWebViewData.
        var acs = await (await web.PostAsync(first.AcsUrl, new FormUrlEncodedContent(new Dictionary<string, string>
        {
            ["PaReq"] = first.PaReq, ["MD"] = first.TransactionId.ToString(), ["TermUrl"] = server.Url + "WebFormPost/GetWebViewData"
        }))).Content.ReadAsStringAsync();
        // Collects every name/value pair of the ACS page's form fields; ToDictionary throws if a
        // name appears twice.
        var form = Regex.Matches(acs, "name=\"(\\w+)\" value=\"([^\"]*)\"").ToDictionary(m => m.Groups[1].Value, m => m.Groups[2].Value);
        // The form's action attribute is the URL the fields are posted to.
        var term = await (await web.PostAsync(Regex.Match(acs, "action=\"([^\"]+)\"").Groups[1].Value, new FormUrlEncodedContent(form))).Content.ReadAsStringAsync();
        // The term page's body is JSON. The pattern's "." does not cross newlines, so the body
        // must be on one line.
        var body = JsonConvert.DeserializeObject<CloudPaymentsPaReqBody>(Regex.Match(term, "<body>(.*)</body>").Groups[1].Value);

        Assert.True((await server.Connector.VerifyThreeDSBankCardAsync(body.PaRes, body.TransactionId)).IsSuccess);
        // The account is new, so exactly one card is expected.
        return (await server.Connector.GetBankCardsAsync()).Single();
    }
}
