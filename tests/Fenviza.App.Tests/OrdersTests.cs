using Android.App;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Fenviza.AppAndroid;
using Fenviza.Device;
using Fenviza.Server;
using Xunit;

namespace Fenviza.App.Tests;

/// <summary>The order history and one order (details, receipt, courier on the map, a product, repeat) as stubs/Device
/// drives them; the orders are put in the server's state, as its order endpoint would after a purchase.</summary>
[Collection("app")]
public class OrdersTests
{
    const string Phone10 = "9123450013";
    const double HomeLat = 54.9862, HomeLon = 73.3751;
    readonly ServerFixture _server;

    public OrdersTests(ServerFixture server) => _server = server;

    /// <summary>The account screen, logging in through the login screen first if needed; returns the signed-in account.</summary>
    Account LogIn()
    {
        _server.ReachAccount(Phone10, "constraintLayout_OrdersButton");
        var digits = string.Concat(Text("textView_Phone").Where(char.IsDigit));
        lock (_server.Store) return _server.Store.AccountsByPhone[digits];
    }

    /// <summary>An order of the account home, created so many status steps ago (5 on the way, 6 delivered), priced by the server.</summary>
    Order AddOrder(Account account, double stepsAgo, params (int Id, double Quantity)[] lines)
    {
        var s = _server.Store;
        lock (s)
        {
            var (total, delivery, fee, priced) = s.Price(lines.ToDictionary(l => l.Id, l => l.Quantity), null);
            var order = new Order
            {
                Id = s.NextId(), AccountId = account.Id, CreatedAt = DateTime.UtcNow.AddSeconds(-stepsAgo * s.StatusStepSeconds), DeliveryAt = DateTime.Now.AddHours(1),
                TotalAmount = total, DeliveryPrice = delivery, ServiceFee = fee, Comment = "Позвонить", Coords = new[] { HomeLat, HomeLon },
                Stock = s.NearestStock(HomeLat, HomeLon), Lines = priced, Address = new Fenviza.Server.Address { Street = "улица Ленина, 10", Apartment = "5" }
            };
            s.Orders.Add(order);
            return order;
        }
    }

    /// <summary>Opens the history from the account screen, pulls it to refresh and opens the newest order.</summary>
    static string OpenNewestOrder()
    {
        Phone.Run("tap constraintLayout_OrdersButton");
        Phone.Run("pull swipe_refresh");
        return Phone.Run("tap story_orders 0");
    }

    static string Text(string id) => ((TextView)DeviceHost.FindView(id))?.Text;

    [Fact]
    public void HistoryRefreshesItselfAndShowsDeliveredOrderWithReceipt()
    {
        var account = LogIn();
        Phone.Run("tap constraintLayout_OrdersButton");
        var order = AddOrder(account, 5.5, (2001, 2), (2003, 0.4));

        // No pull: the screen's own one-minute refresh brings the new order in.
        var deadline = DateTime.UtcNow.AddSeconds(75);
        while (DateTime.UtcNow < deadline && !Phone.Screen().Contains($"order_price AppCompatTextView \"{order.TotalAmount} ₽\""))
            DeviceHost.RunUntilIdle(quietMs: 1000);
        var details = Phone.Run("tap story_orders 0");

        Assert.Contains($"StoryOrder_NumberTextView AppCompatTextView \"F-{order.Id:D5}\"", details);
        Assert.Contains("StoryOrder_StatusTextView AppCompatTextView \"Выполнен\"", details);
        // Pieces count in pieces at the price charged (79 ₽, the discount), weight goods in grams with the price a step.
        Assert.Contains("AmountPriceTextView AppCompatTextView \"2\u202Fшт.\"", details);
        Assert.Contains("ProductPriceTextView AppCompatTextView \"158 ₽\"", details);
        Assert.Contains("ProductWeightTextView AppCompatTextView \"130\u202F₽ за 200\u202Fг\"", details);
        Assert.Contains("AmountPriceTextView AppCompatTextView \"400\u202Fг\"", details);
        Assert.Contains("StoryOrder_ProductsPriceTextView AppCompatTextView \"418 ₽\"", details);
        Assert.Contains($"StoryOrder_AllPriceTextView AppCompatTextView \"Итого: {order.TotalAmount} ₽\"", details);
        Assert.Contains($"intent: Intent {{ act=android.intent.action.VIEW dat={Environment.GetEnvironmentVariable("FENVIZA_URI")}receipt/{order.Id}", Phone.Run("tap StoryOrder_ReceiptFloatingButton"));
    }

    [Fact]
    public void MapFitsHomeAndCourierAndMovesTheCourier()
    {
        var order = AddOrder(LogIn(), 4.2, (1003, 1));
        OpenNewestOrder();
        var map = JavaVM.Yandex.MapView.Of(DeviceHost.FindView("FollowOrder_MapView"));
        var marks = map.Map.MapObjects.Children.OfType<JavaVM.Yandex.PlacemarkMapObject>().Select(p => p.Geometry).ToList();
        var (home, courier) = (marks[0], marks[1]);

        // The courier goes on (as 12 more seconds would take him); the sheet's 15-second refresh moves his mark.
        lock (_server.Store) order.CreatedAt = order.CreatedAt.AddSeconds(-12);
        var deadline = DateTime.UtcNow.AddSeconds(20);
        while (DateTime.UtcNow < deadline && marks[1].Latitude == courier.Latitude)
        {
            DeviceHost.RunUntilIdle(quietMs: 1000);
            marks = map.Map.MapObjects.Children.OfType<JavaVM.Yandex.PlacemarkMapObject>().Select(p => p.Geometry).ToList();
        }

        Assert.Equal((HomeLat, HomeLon), (home.Latitude, home.Longitude));
        Assert.NotEqual(home.Latitude, courier.Latitude);
        Assert.Equal(2, marks.Count);
        Assert.NotEqual(courier.Latitude, marks[1].Latitude);
        Assert.Equal(home.Latitude, marks[0].Latitude);
    }

    [Fact]
    public void NoMapBeforeTheCourierIsOnTheWay()
    {
        AddOrder(LogIn(), 3.5, (1003, 1));

        var details = OpenNewestOrder();

        Assert.Contains("StoryOrder_StatusTextView AppCompatTextView \"Передан курьеру\"", details);
        Assert.DoesNotContain("FollowOrder_MapView", details);
        Assert.DoesNotContain("StoryOrder_ReceiptFloatingButton", details);
    }

    [Fact]
    public void OpensProductOfAnOrder()
    {
        AddOrder(LogIn(), 6, (1003, 1), (2005, 1.5));
        OpenNewestOrder();

        var product = Phone.Run("tap StoryOrder_BasketRecyclerView 1");

        Assert.Contains("productName AppCompatTextView \"Яблоки Гала\"", product);
        Assert.DoesNotContain("StoryOrder_NumberTextView", product);
    }

    [Fact]
    public void RepeatButtonHiddenButItsPathFillsTheBasket()
    {
        var account = LogIn();
        var order = AddOrder(account, 6, (3002, 2));
        OpenNewestOrder();
        var repeat = DeviceHost.FindView("StoryOrder_NumberTextView").RootView.FindViewById(Resource.Id.StoryOrder_RepeatFloatingButton);

        Assert.Equal(ViewStates.Gone, repeat.Visibility);
        // What a tap would do, were the button shown: the order's lines go to the basket and the basket opens.
        repeat.PerformClick();
        DeviceHost.RunUntilIdle();
        var basket = Phone.Screen();
        lock (_server.Store) Assert.Equal(2, account.Cart[3002]);
        Assert.Contains("productName AppCompatTextView \"Мёд цветочный\"", basket);
        Assert.Contains("amount AppCompatTextView \"2\u202Fшт.\"", basket);
    }

    [Fact]
    public void OrderGoneFromServerShowsErrorAndOpensNothing()
    {
        var order = AddOrder(LogIn(), 6, (1003, 1));
        Phone.Run("tap constraintLayout_OrdersButton");
        Phone.Run("pull swipe_refresh");
        lock (_server.Store) _server.Store.Orders.Remove(order);

        var screen = Phone.Run("tap story_orders 0");

        Assert.Contains("toast: " + Fenviza.AppLocalize.Localize.Instance.CurrentLanguage.Common_Error, screen);
        Assert.Empty(DeviceHost.Dialogs);
    }
}
