/*
 * End-to-end checks of the basket and checkout. Each test drives the app with Phone.Run commands
 * and reads the text screen it returns; some also read or change the server's Store, under its
 * lock. Home and Basket bring the app to a known state: Basket signs in, writes the server cart,
 * opens the basket, pulls to refresh and adds a card when the basket asks for one. Tests that
 * change the shared seed (a partner's hours, a promo code) put it back in finally blocks, so later
 * tests in the "app" collection see the original data.
 */
using Android.App;
using Fenviza.AppAndroid;
using Fenviza.AppCore;
using Fenviza.Device;
using Fenviza.Server;
using Xunit;
using static Fenviza.App.Tests.ServerFixture;

namespace Fenviza.App.Tests;

/// <summary>The basket and checkout as stubs/Device drives them: steps from cards, the sheet and the basket, the basket's
/// rows, delivery time, address, card, balance, promo codes, comment and the order.</summary>
[Collection("app")]
public class BasketTests
{
    readonly ServerFixture _server;

    public BasketTests(ServerFixture server)
    {
        _server = server;
    }

    /// <summary>
    /// Empty when the app holds no token; Basket uses that to decide whether to log in first.
    /// </summary>
    static string Token => Data(DataTypes.Token);

    /// <summary>
    /// Looks the account up by the app's current token, so it follows whoever is logged in; the
    /// indexer throws if the server does not know the token.
    /// </summary>
    Account Account { get { lock (_server.Store) return _server.Store.AccountsByToken[Token]; } }

    /// <summary>The home screen: the app is started if no test started it yet, else brought back home.</summary>
    static string Home()
    {
        Started();
        // At most eight steps. With no dialog open it taps doneButton, else homeFloatingButton,
        // else presses back; it stops as soon as the banner list is visible. If home is not
        // reached by then, the screen is returned as it stands.
        for (int i = 0; i < 8 && DeviceHost.FindView("banner_recycler_view") == null; i++)
            Run(DeviceHost.Dialogs.Count == 0 && DeviceHost.FindView("doneButton") != null ? "tap doneButton" : DeviceHost.Dialogs.Count == 0 && DeviceHost.FindView("homeFloatingButton") != null ? "tap homeFloatingButton" : "back");
        // Prices are shown with narrow no-break spaces; plain spaces let the assertions write "349
        // ₽".
        return Phone.Screen().Replace('\u202F', ' ');
    }

    /// <summary>A signed-in user with a card (logged in and the card added through the app's screens when missing),
    /// the given lines in the server's cart; returns the basket screen, refreshed by a pull.</summary>
    string Basket(params (int Product, double Quantity)[] lines)
    {
        Home();
        if (string.IsNullOrEmpty(Token))
        {
            Run("tap accountFloatingButton");
            _server.LogIn("9131110011");
            Home();
        }
        // Replaces the whole server cart, which the app only sees after the pull below; Basket()
        // with no lines leaves it empty.
        lock (_server.Store) Account.Cart = lines.ToDictionary(l => l.Product, l => l.Quantity);
        Run("tap basketFloatingButton");
        var basket = Run("pull basket_swipe_refresh");
        // The add-card prompt means the account has no card yet; otherwise the refreshed basket is
        // the result.
        if (!basket.Contains("Давайте добавим карту")) return basket;
        Run("tap basket_bank_card_button");
        Run("tap addNewBankCardsButton");
        Run("type FragmentBankCardsNew_CardNumberInputText 4242424242424242");
        Run("type FragmentBankCardsNew_MonthYearInputText 1229");
        Run("type FragmentBankCardsNew_CvcInputText 123");
        Run("tap FragmentBankCardsNew_AddBankCardButton");
        // Confirms the 3-D Secure dialog; the basket shown after it is returned without another
        // pull.
        return Run("tap android:button1");
    }

    /// <summary>A device command; the screen with its narrow no-break spaces as plain ones.</summary>
    static string Run(string command) => Phone.Run(command).Replace('\u202F', ' ');

    /// <summary>
    /// Takes the text between the first pair of quotes on the last line starting with the id, so a
    /// dialog drawn over the screen wins. Example: a line basket_all_price_text AppCompatTextView
    /// "Итого: 274 ₽" gives Итого: 274 ₽. Throws when no line matches.
    /// </summary>
    static string Text(string screen, string id) => screen.Split('\n').Last(l => l.TrimStart().StartsWith(id + " ")).Split('"')[1];

    [Fact]
    public void StepsFromCardSheetAndBasketWithTotalOnBasketButton()
    {
        // Signs in, makes sure a card exists and empties the cart, so the steps below start from
        // nothing.
        Basket();
        Home();
        Run("tap new_products_recycler_view 1 AddButton"); // Кефир 1%, piece goods: one more each
        var card = Run("tap new_products_recycler_view 1 AddButton");
        Assert.Contains("\"2 × 75 ₽\"", card);
        Assert.Equal("349 ₽", Text(card, "basketFloatingButton")); // 150 + the shop's delivery 199

        Run("tap promotion_products_recycler_view 2 MainView"); // Яблоки Гала, weight goods: steps of 500 g
        Run("tap addButton");
        var sheet = Run("tap addButton");
        Assert.Equal("1000 г", Text(sheet, "productPrice"));
        Run("back");

        Run("tap basketFloatingButton"); // #0 the shop, #1 Кефир, #2 Яблоки
        // One step down from the two 500 g steps added on the sheet.
        var basket = Run("tap basket_recycler_view 2 removeButton");
        Assert.Contains("amount AppCompatTextView \"500 г\"", basket);
        Run("tap basket_recycler_view 1 deleteButton");
        basket = Run("tap android:button1");
        Assert.DoesNotContain("Кефир", basket);
        Assert.Equal("Итого: 274 ₽", Text(basket, "basket_all_price_text"));
        // Weight goods are stored in kilograms (Store.ChangeCart keeps InitialWeight / 1000
        // steps), so 500 g is 0.5 under product id 2005.
        lock (_server.Store) Assert.Equal(new Dictionary<int, double> { [2005] = 0.5 }, Account.Cart);
    }

    [Fact]
    public void BasketShowsLinesPerShopWithDeliveryFeeAndTotals()
    {
        var basket = Basket((2002, 1), (3002, 2)); // Кефир from Гастроном «Полка», two Мёд from Фермерская лавка

        Assert.Contains("shopNameTextView AppCompatTextView \"Гастроном «Полка»\"", basket);
        Assert.Contains("shippingСostInCityFree AppCompatTextView \"1425 ₽ до бесплатной доставки\"", basket); // 1500 - 75
        Assert.Contains("shippingСostInCityFree AppCompatTextView \"Бесплатно\"", basket); // 900 over the lavka's 800
        Assert.Contains("shippingСostOutsideCity AppCompatTextView \"250 ₽\"", basket);
        Assert.Contains("serviceFee AppCompatTextView \"15 ₽\"", basket);
        Assert.Contains("basketPrice AppCompatTextView \"274 ₽\"", basket);
        Assert.Contains("basketPrice AppCompatTextView \"1165 ₽\"", basket); // 900 + 0 + 250 + 15
        // The two shops' totals added: 274 + 1165.
        Assert.Equal("Итого: 1439 ₽", Text(basket, "basket_all_price_text"));
        Assert.Equal("1439 ₽", Text(Home(), "basketFloatingButton"));
    }

    [Fact]
    public void ExactTimeWithinTheShopsHoursThenNearest()
    {
        Basket((1001, 2)); // the restaurant: open every day till 22:00 or later, so our own 22:00 is the last slot
        Run("tap basket_exact_time_button");
        Run("type android:datePicker " + DateTime.Today.AddDays(10).ToString("yyyy-MM-dd")); // past the picker's last day
        Run("tap android:button1");
        Run("type android:timePicker 14:35"); // the minutes go by tens
        var time = Run("tap android:button1");
        Assert.EndsWith(" в 14:30", Text(time, "basket_time_text"));

        Run("tap basket_exact_time_button");
        // Keeps the date the picker already shows.
        Run("tap android:button1");
        Run("type android:timePicker 23:50");
        time = Run("tap android:button1");
        // A time past the last slot is moved back to 22:00.
        Assert.EndsWith(" в 22:00", Text(time, "basket_time_text"));

        time = Run("tap basket_nearest_time_button");
        Assert.StartsWith("Привезём ", Text(time, "basket_time_text"));
        Assert.DoesNotContain(" в 22:00", Text(time, "basket_time_text"));
    }

    [Fact]
    public void PromoCodesOfEachKindChangeTheTotalsAndAnUnknownOneIsRefused()
    {
        // Each Apply call drops an applied code again, so every code is priced against this 1109.
        Basket((2002, 1), (3002, 1)); // shops only: 274 + 835 (450 + 120 + 250 + 15)
        string Apply(string code)
        {
            Run("tap basket_promocode_button");
            Run("type promocode_editText " + code);
            var applied = Run("tap promocode_done_button");
            // Dismissing the result dialog shows the basket total with the code applied or
            // refused.
            var total = Text(Run("tap android:button1"), "basket_all_price_text");
            if (!applied.Contains("применён"))
                Run("back"); // a refused code leaves the sheet open
            else
            {
                Run("tap basket_promocode_button"); // an applied code: the row offers to drop it
                Assert.Equal("Итого: 1109 ₽", Text(Run("tap android:button1"), "basket_all_price_text"));
            }
            return Text(applied, "android:message") + " / " + total;
        }

        Assert.Equal("Ошибка: Промокод не найден 😔 / Итого: 1109 ₽", Apply("NOSUCH"));
        // 10% of the undiscounted goods, Кефир 75 + Мёд 450 = 525, takes off 52.5: 1109 − 52.5.
        // The pattern accepts either decimal separator.
        Assert.Matches("^Скидка 10% на товары без скидки применён / Итого: 1056[.,]5 ₽$", Apply("SALE10"));
        // Type 1 subtracts a fixed amount after everything else: 1109 − 200.
        Assert.Equal("Скидка 200 ₽ на заказ применён / Итого: 909 ₽", Apply("minus200"));
        // Type 3 drops the in-city delivery each shop still charges below its minimum: 199 + 120,
        // and 1109 − 319 = 790.
        Assert.Equal("Бесплатная доставка по городу из магазинов применён / Итого: 790 ₽", Apply("FREECITY"));
        // Type 4 drops only the lavka's out-of-city surcharge: 1109 − 250.
        Assert.Equal("Бесплатная доставка за город из Фермерской лавки применён / Итого: 859 ₽", Apply("FREEOUT"));
    }

    [Fact]
    public void OrderGoesToTheChosenAddressWithCardCommentAndPartOfTheBalance()
    {
        Basket((1001, 2)); // 1180, free delivery, fee 10
        lock (_server.Store) Account.Balance = 250.7;
        // The balance was changed on the server, so a pull is needed before the app can offer it.
        Run("pull basket_swipe_refresh");
        Run("tap basket_address_button");
        var basket = Run("tap addresses_recyclerView 0");
        var street = Text(basket, "basket_address_text");
        Run("tap basket_bank_card_button");
        basket = Run("tap bankCardsRecyclerView 0");
        Assert.True(!basket.StartsWith("?"), Phone.Screen());
        Assert.Contains("basket_bank_card_text AppCompatTextView \"···· ···· ···· 4242\"", basket);
        Run("tap base_balance_button");
        Run("type enter_balance_edit_text 900");
        basket = Run("tap done_balance_btn");
        // 900 is asked for, but only the whole 250 of 250.7 can be used.
        Assert.Equal("Будет списано 250 ₽", Text(basket, "basket_balance_text")); // capped by the whole part of the balance
        Run("tap basket_comment_button");
        Run("type commentEditText Домофон не работает");
        basket = Run("tap doneCommentButton");
        Assert.Equal("Домофон не работает", Text(basket, "basket_comment_text"));

        var history = Run("tap basket_create_order_button");

        Assert.Contains("order_price AppCompatTextView \"940 ₽\"", history); // 1190 - 250
        Assert.Equal("0 ₽", Text(history, "basketFloatingButton"));
        lock (_server.Store)
        {
            var order = _server.Store.Orders.Last();
            Assert.Equal((street, "Домофон не работает", 940d), (order.Address.Street, order.Comment, order.TotalAmount));
            // 250.7 − 250 leaves 0.7, compared to three decimals to absorb floating-point error.
            Assert.Equal(0.7, Account.Balance, 3);
            Assert.Empty(Account.Cart);
        }
    }

    [Fact]
    public void OrderStopsForAGuestAClosedShopAndAPromoCodeNoLongerValid()
    {
        Basket((3002, 1));
        // Drops the first character of the stored number; the same account logs back in with it at
        // the LogIn call below.
        var phone = Account.Phone.Substring(1);
        // Opens the account settings screen directly; RunUntilIdle lets the fragment commit finish
        // before its logout button is tapped.
        _ = AndroidState.Instance.FragmentModule.CommitFragmentAsync(FragmentsTypes.AccountSettings);
        DeviceHost.RunUntilIdle();
        Run("tap logoutButton");
        Run("tap homeFloatingButton");
        Run("tap new_products_recycler_view 2 AddButton"); // Мёд, as a guest
        Run("tap basketFloatingButton");
        // A guest's order goes to the login screen instead.
        Assert.Contains("Вход", Run("tap basket_create_order_button"));
        _server.LogIn(phone); // back to the basket, with the account's card
        // The guest session replaced the cart, so Basket writes it again and reopens the basket.
        var basket = Basket((3002, 1));
        Assert.True(basket.Contains("basket_create_order_top_text AppCompatTextView \"Оформить\""), basket);

        var lavka = _server.Store.Seed.Partners.Single(p => p.PartnerId == 3);
        var week = lavka.WorkTime;
        // Changes the shared seed object in place; the finally block restores it and selects the
        // address again so the app reloads the shops with their hours back.
        lavka.WorkTime = new List<Fenviza.Server.WorkTime>(); // closed every day: choosing the address reloads the shops
        try
        {
            Run("tap basket_address_button");
            Run("tap addresses_recyclerView 0");
            Assert.Equal("Нет доступного времени для доставки, обратитесь в поддержку за дополнительной информацией", Text(Run("pull basket_swipe_refresh"), "basket_time_text"));
            Assert.Contains("Нет доступного времени", Text(Run("tap basket_create_order_button"), "android:message"));
            Run("tap android:button1");
        }
        finally
        {
            lavka.WorkTime = week;
            Run("tap basket_address_button");
            Run("tap addresses_recyclerView 0");
            Run("pull basket_swipe_refresh");
        }

        Run("tap basket_promocode_button");
        Run("type promocode_editText SALE10");
        Run("tap promocode_done_button");
        Run("tap android:button1");
        var promo = _server.Store.Seed.Promocodes.Single(p => p.Code == "SALE10");
        // The app still holds the applied code, so only the server's check at ordering time can
        // refuse it.
        _server.Store.Seed.Promocodes.Remove(promo); // the code ends before the order
        var orders = _server.Store.Orders.Count;
        try
        {
            Assert.Equal("Промокод не найден", Text(Run("tap basket_create_order_button"), "android:message"));
        }
        finally
        {
            _server.Store.Seed.Promocodes.Add(promo);
        }
        // After the refusal the promo row is back to its empty prompt.
        Assert.Equal("Какой промокод используем?", Text(Run("tap android:button1"), "basket_promocode_text"));
        // The refused order added nothing to the server's orders.
        lock (_server.Store) Assert.Equal(orders, _server.Store.Orders.Count);
    }
}
