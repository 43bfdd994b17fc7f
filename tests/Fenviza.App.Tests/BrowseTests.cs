using System.Text.RegularExpressions;
using Android.App;
using Fenviza.Device;
using Xunit;
using static Fenviza.App.Tests.ServerFixture;

namespace Fenviza.App.Tests;

/// <summary>Browsing as stubs/Device drives it: home, stories, restaurants, shops, search, a product, favourites.</summary>
[Collection("app")]
public class BrowseTests
{
    readonly ServerFixture _server;

    public BrowseTests(ServerFixture server) => _server = server;

    /// <summary>The home screen: the app is started (and its address taken) if no test started it yet, else brought back home.</summary>
    static string Home()
    {
        Started();
        for (int i = 0; i < 8; i++)
        {
            if (DeviceHost.Dialogs.Count > 0) Phone.Run("back");
            else if (DeviceHost.FindView("doneButton") != null) Phone.Run("tap doneButton");
            else if (DeviceHost.FindView("banner_recycler_view") != null) return Phone.Screen();
            else if (DeviceHost.FindView("homeFloatingButton") != null) Phone.Run("tap homeFloatingButton");
            else Phone.Run("back");
        }
        return Phone.Screen();
    }

    /// <summary>Lets the app run (timers, progress loops) until the screen shows what is looked for, or the seconds pass.</summary>
    static string WaitFor(Func<string, bool> shows, int seconds)
    {
        var until = DateTime.UtcNow.AddSeconds(seconds);
        string screen;
        while (!shows(screen = Phone.Screen()) && DateTime.UtcNow < until)
            DeviceHost.RunUntilIdle(quietMs: 600, timeoutMs: 1000, settleMs: 100);
        return screen;
    }

    [Fact]
    public void HomeShowsListsAndABannerOpensItsCategory()
    {
        var home = Home();
        Assert.Contains("ProductName AppCompatTextView \"Пицца Пепперони\"", home); // promotions
        Assert.Contains("ProductName AppCompatTextView \"Лимонад домашний\"", home); // new products
        Assert.Contains("#1 - FrameLayout\n              ImageStory", home.Replace("\r", ""));

        var restaurant = Phone.Run("tap banner_recycler_view 0 banner_image"); // links /catalog/110: the restaurant's pizza
        Assert.Contains("category_name AppCompatTextView \"Пицца\"", restaurant);
        Home();
        var shop = Phone.Run("tap banner_recycler_view 1 banner_image"); // links /catalog/200: the shop's catalogue
        Assert.Contains("CategoryName AppCompatTextView \"Молочные продукты\"", shop);
    }

    [Fact]
    public void StoriesMoveOnByThemselvesAndByTouchThenReturnHome()
    {
        Home();
        var story = Phone.Run("tap stories_recycler_view 0 ImageStory");
        Assert.Contains("storiesProgressBarLayout", story);

        // The first slide's bar runs full and the second slide's starts by itself; the app takes no touch for 500 ms
        // after a slide change, so the touch waits until the second bar is a second (10 %) on.
        const string bars = @"progress=(\d+)/100\s+- LinearProgressIndicator progress=(\d+)/100";
        var second = Regex.Match(WaitFor(s => int.TryParse(Regex.Match(s, bars).Groups[2].Value, out var p) && p >= 10, 20), bars);
        Assert.Equal("100", second.Groups[1].Value);
        var first = Regex.Match(Phone.Run("touch storiesRecyclerView 200 500"), bars); // left half: the first slide again
        Assert.Equal("0", first.Groups[2].Value);
        var home = Phone.Run("touch storiesRecyclerView 900 500"); // right half: the second slide, which runs out and closes the story
        Assert.Contains("banner_recycler_view", home);
        Assert.DoesNotContain("storiesRecyclerView", home);
    }

    [Fact]
    public void RestaurantsListAndAMenuByCategory()
    {
        Home();
        var list = Phone.Run("tap restaurants_button");
        Assert.Contains("RestaurantName AppCompatTextView \"Траттория «Иртыш»\"", list);

        var closed = Phone.Run("tap RestaurantsList 1 RestaurantMainView"); // temporarily closed: its reason, no menu
        Assert.Contains("android:message TextView \"Санитарный день\"", closed);
        Phone.Run("tap android:button1");

        var menu = Phone.Run("tap RestaurantsList 0 RestaurantMainView");
        Assert.Contains("CategoryText AppCompatTextView \"Напитки\"", menu);
        Assert.Contains("ProductName AppCompatTextView \"Паста Карбонара\"", menu);
    }

    [Fact]
    public void ShopsCatalogueAndProductsByCategory()
    {
        Home();
        var list = Phone.Run("tap shops_button");
        Assert.Contains("shopsItemName AppCompatTextView \"Фермерская лавка\"", list);

        var byCategory = Phone.Run("tap ShopsList 1"); // no global categories: products by category
        Assert.Contains("category_name AppCompatTextView \"Мёд\"", byCategory);
        Phone.Run("back");
        var catalogue = Phone.Run("tap ShopsList 0");
        Assert.Contains("CategoryName AppCompatTextView \"· Сыры\"", catalogue);
        var products = Phone.Run("tap RecyclerCategoriesGlobal 1 CategoryLayout");
        Assert.Contains("topBarTextView AppCompatTextView \"Молоко и кефир\"", products);
        Assert.Contains("ProductName AppCompatTextView \"Кефир 1%\"", products);
        Assert.DoesNotContain("Сыр Российский", products);
    }

    [Fact]
    public void SearchByNameFiltersByPartnerAndShowsNoResult()
    {
        Home();
        Phone.Run("tap searchFloatingButton");
        Phone.Run("type fragment_search_edit_text ар");
        var found = Phone.Run("enter"); // Маргарита, Карбонара (the restaurant) and Картофель (the shop)
        Assert.Contains("Пицца Маргарита", found);
        Assert.DoesNotContain("Картофель", found);
        var shop = Phone.Run("tap fragment_search_partners 1 fragment_search_row_partner_image");
        Assert.Contains("ProductName AppCompatTextView \"Картофель молодой\"", shop);
        Assert.DoesNotContain("Пицца Маргарита", shop);

        Phone.Run("type fragment_search_edit_text щщ");
        var none = Phone.Run("enter");
        Assert.Contains("fragment_search_info_empty AppCompatTextView \"Пока ничего не нашлось\"", none);
        Assert.DoesNotContain("fragment_search_products", none);
    }

    [Fact]
    public void ProductDetailsAndPhotos()
    {
        Home();
        Phone.Run("tap banner_recycler_view 0 banner_image");
        var product = Phone.Run("tap restaurants_product_categories_fragment_recycler_view 1 MainView");
        Assert.Contains("productName AppCompatTextView \"Пицца Маргарита\"", product);
        Assert.Contains("productComposition AppCompatTextView \"Тесто, томаты, моцарелла, базилик\"", product);
        Assert.Contains("imageProductRecyclerView", product); // two photos: the carousel
    }

    [Fact]
    public void FavouritesNeedLoginThenAddShowAndRemove()
    {
        LoginScreen();
        Home();
        Phone.Run("tap new_products_recycler_view 1 MainView");
        var needLogin = Phone.Run("tap favoriteLayout");
        Assert.Contains("войдите в аккаунт", needLogin);

        LoginScreen();
        const string phone = "9130000010";
        _server.LogIn(phone);
        Home();
        Phone.Run("tap new_products_recycler_view 1 MainView");
        Phone.Run("tap favoriteLayout");
        Phone.Run("back");
        var list = Phone.Run("tap favoriteFloatingButton");
        Assert.Contains("ProductName AppCompatTextView \"Кефир 1%\"", list);

        Phone.Run("tap productsRecyclerView 0 MainView");
        Phone.Run("tap favoriteLayout");
        var empty = Phone.Run("back");
        Assert.Contains("infoEmptyTextView AppCompatTextView \"В избранном пока пусто\"", empty);
    }

    /// <summary>The login screen's phone entry, whoever was logged in logged out (through the account settings).</summary>
    static void LoginScreen()
    {
        Home();
        for (int i = 0; i < 10 && DeviceHost.FindView("layout_fragment_login_phone_edittext") == null; i++)
        {
            if (DeviceHost.Dialogs.Count > 0) Phone.Run("back");
            else if (DeviceHost.FindView("layout_fragment_login_repeat_phone_button") != null) Phone.Run("tap layout_fragment_login_repeat_phone_button");
            else if (DeviceHost.FindView("logoutButton") != null) Phone.Run("tap logoutButton");
            else if (DeviceHost.FindView("constraintLayout_SettingsButton") != null) Phone.Run("tap constraintLayout_SettingsButton");
            else if (DeviceHost.FindView("doneButton") != null) Phone.Run("tap doneButton");
            else Phone.Run(DeviceHost.FindView("accountFloatingButton") != null ? "tap accountFloatingButton" : "back");
        }
    }
}
