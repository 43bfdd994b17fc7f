using Android.App;
using Fenviza.Device;
using Xunit;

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
        if (DeviceHost.TopActivity == null)
        {
            DeviceHost.SetLocation(54.9862, 73.3751);
            Phone.Start();
        }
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

    /// <summary>Lets the app run (timers, progress loops) until the screen shows the text, or the seconds pass.</summary>
    static string WaitFor(string text, int seconds)
    {
        var until = DateTime.UtcNow.AddSeconds(seconds);
        string screen;
        while (!(screen = Phone.Screen()).Contains(text) && DateTime.UtcNow < until)
            DeviceHost.RunUntilIdle(quietMs: 200, timeoutMs: 1000, settleMs: 100);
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

        var second = WaitFor("progress=100/100", 15); // the first slide's bar runs full, the second slide starts
        Assert.Contains("progress=100/100", second);
        Phone.Run("touch storiesRecyclerView 200 500"); // left half: back to the first slide
        var first = Phone.Screen();
        Assert.Contains("LinearProgressIndicator progress=0/100", first);
        Phone.Run("touch storiesRecyclerView 900 500"); // right half: the second slide
        var home = Phone.Run("touch storiesRecyclerView 900 500"); // right half on the last slide: home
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
        var shop = Phone.Run("tap fragment_search_partners 1");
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
        Home();
        Phone.Run("tap new_products_recycler_view 1 MainView");
        var needLogin = Phone.Run("tap favoriteLayout");
        Assert.Contains("войдите в аккаунт", needLogin);

        Home();
        LogIn("9130000010");
        Home();
        Phone.Run("tap new_products_recycler_view 1 MainView");
        Phone.Run("tap favoriteLayout");
        var list = Phone.Run("tap homeFloatingButton"); // closes the sheet
        list = Phone.Run("tap favoriteFloatingButton");
        Assert.Contains("ProductName AppCompatTextView \"Кефир 1%\"", list);

        Phone.Run("tap productsRecyclerView 0 MainView");
        Phone.Run("tap favoriteLayout");
        var empty = Phone.Run("back");
        Assert.Contains("infoEmptyTextView AppCompatTextView \"В избранном пока пусто\"", empty);
    }

    /// <summary>Logs in through the app's own login screen, with the code the server "sent by SMS".</summary>
    void LogIn(string phone)
    {
        Phone.Run("tap accountFloatingButton");
        Phone.Run("type layout_fragment_login_phone_edittext " + phone);
        Phone.Run("tap layout_fragment_login_send_code_button");
        string code;
        lock (_server.Store) code = _server.Store.PendingCodes["7" + phone];
        for (int i = 0; i < 4; i++) Phone.Run($"type layout_fragment_login_code_edittext_{i + 1} {code[i]}");
    }
}
