using Android.App;
using AndroidX.Core.Content;
using AndroidX.RecyclerView.Widget;
using Android.Widget;
using Fenviza.AppAndroid;
using Fenviza.Device;
using Xunit;

namespace Fenviza.App.Tests;

/// <summary>Payment cards as stubs/Device drives them: the list and its default, a new card through 3-D Secure, deleting one.</summary>
[Collection("app")]
public class BankCardsTests
{
    const string Phone10 = "9123450012";
    readonly ServerFixture _server;

    public BankCardsTests(ServerFixture server)
    {
        _server = server;
    }

    /// <summary>Opens the card list from the account screen, logging in through the login screen first if needed.</summary>
    string Cards()
    {
        _server.ReachAccount(Phone10, "constraintLayout_CardsButton");
        return Phone.Run("tap constraintLayout_CardsButton");
    }

    /// <summary>Types a card on the new-card sheet (opened from the list) and taps "add".</summary>
    static string Add(string number, string monthYear, string cvc)
    {
        Phone.Run("tap addNewBankCardsButton");
        Phone.Run("type FragmentBankCardsNew_CardNumberInputText " + number);
        Phone.Run("type FragmentBankCardsNew_MonthYearInputText " + monthYear);
        Phone.Run("type FragmentBankCardsNew_CvcInputText " + cvc);
        return Phone.Run("tap FragmentBankCardsNew_AddBankCardButton");
    }

    /// <summary>The list position of the card whose number ends so, or -1.</summary>
    static int Position(string last4)
    {
        var list = (RecyclerView)DeviceHost.FindView("bankCardsRecyclerView");
        for (int i = 0; i < list.GetAdapter().ItemCount; i++)
            if (((TextView)DeviceHost.FindInItem(list, i, "bankCardText")).Text.EndsWith(last4)) return i;
        return -1;
    }

    static bool IsDefault(string last4) =>
        DeviceHost.FindInItem((RecyclerView)DeviceHost.FindView("bankCardsRecyclerView"), Position(last4), "isDefaultBankCardLayout").Visibility == Android.Views.ViewStates.Visible;

    List<Fenviza.Server.Card> ServerCards()
    {
        int id = Task.Run(AndroidState.Instance.AccountInfoModule.GetAccountInfoAsync).Result.Id; // whoever the app is logged in as
        lock (_server.Store) return _server.Store.AccountsByPhone.Values.Single(a => a.Id == id).Cards.ToList();
    }

    void AddConfirmed(string number, string monthYear, string cvc)
    {
        Cards();
        Assert.Contains("android:alertTitle TextView \"Подтверждение карты\"", Add(number, monthYear, cvc));
        Assert.Contains("toast: Карта добавлена", Phone.Run("tap android:button1")); // the WebView passes the ACS page and the TermUrl
    }

    [Fact]
    public void ANewCardPassesThreeDSecureAndIsListedAsTheDefault()
    {
        AddConfirmed("5555555555554444", "1129", "321");

        var list = Cards();
        Assert.Contains("bankCardText AppCompatTextView \"···· ···· ···· 4444\"", list);
        Assert.True(IsDefault("4444"));
        Assert.Contains(ServerCards(), c => c.Mask == "5555 55** **** 4444" && c.Type == "MasterCard");
    }

    [Fact]
    public void ATapMakesACardTheDefaultTheBasketUses()
    {
        AddConfirmed("2200000000000004", "0528", "111");
        AddConfirmed("4111111111111111", "0927", "222");
        Cards();
        Assert.True(IsDefault("1111"));

        Phone.Run($"tap bankCardsRecyclerView {Position("0004")}");
        Cards();
        Assert.True(IsDefault("0004"));
        Assert.False(IsDefault("1111"));
        Assert.EndsWith("0004", Task.Run(SupportModules.GetCurrentBankCardAsync).Result.Mask); // the card the basket pays with
    }

    [Fact]
    public void AHeldCardIsDeletedOnceConfirmed()
    {
        AddConfirmed("4012888888881881", "0830", "333");
        Cards();

        var ask = Phone.Run($"hold bankCardsRecyclerView {Position("1881")}");
        Assert.Contains("android:alertTitle TextView \"Удаляем эту карту?\"", ask);
        Phone.Run("tap android:button1");

        Cards();
        Assert.Equal(-1, Position("1881"));
        Assert.DoesNotContain(ServerCards(), c => c.Mask.EndsWith("1881"));
    }

    [Fact]
    public void AWrongNumberIsRefusedOnThePhoneAndAPastDateByTheServer()
    {
        Cards();
        var wrong = Add("4242424242424241", "1230", "123"); // fails the Luhn check
        Assert.DoesNotContain("Подтверждение карты", wrong);
        var label = (TextView)DeviceHost.FindView("FragmentBankCardsNew_CardNumberText");
        Assert.Equal(ContextCompat.GetColor(Application.Context, Resource.Color.GrayDark), label.CurrentTextColor);
        lock (_server.Store) Assert.Empty(_server.Store.PendingCards.Values.Where(p => p.Mask.EndsWith("4241")));

        Cards();
        var past = Add("4242424242424242", "0120", "123");
        Assert.Contains("toast: Карта не добавлена, попробуйте снова", past);
        Assert.DoesNotContain("Подтверждение карты", past);
    }

    [Fact]
    public void TheCryptogramCarriesTheOpenDigitsAndAnRsaBlock()
    {
        var module = AndroidCloudPaymentsModule.Instance;
        var first = module.GetCardCryptogram("4242424242424242", "1230", "123", "pk_test");
        var second = module.GetCardCryptogram("4242424242424242", "1230", "123", "pk_test");

        Assert.StartsWith("01" + "424242" + "4242" + "3012" + "04", first);
        Assert.Equal(256, Convert.FromBase64String(first.Substring(18)).Length); // one block of the 2048-bit key, no line breaks
        Assert.NotEqual(first, second); // PKCS#1 padding is random
        Assert.Equal("", module.GetCardCryptogram("4242", "1230", "123", "pk_test")); // a failed encryption gives nothing to send
    }
}
