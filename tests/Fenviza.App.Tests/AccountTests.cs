/*
 * Drives the login, account and settings screens through Phone.Run commands, then checks both the
 * returned screen text and the server's Store, whose pending codes and accounts are keyed by "7"
 * plus the ten-digit number. LoginScreen brings the app to the phone-entry stage from wherever it
 * stands. Settings reuses the current session when it belongs to the wanted number and otherwise
 * logs in afresh through _server.LogIn. Tests that end logged out or with a deleted account use
 * their own numbers. The rest share one, so the name, push switch and server setting they leave
 * behind are seen by the others.
 */
using Android.App;
using Fenviza.AppAndroid;
using Fenviza.AppCore;
using Fenviza.AppLocalize;
using Fenviza.Device;
using Fenviza.Server;
using Xunit;
using static Fenviza.App.Tests.ServerFixture;

namespace Fenviza.App.Tests;

/// <summary>Log in, the account and its settings as stubs/Device drives them, each on its own phone number
/// (the tests that only need someone logged in share one).</summary>
[Collection("app")]
public class AccountTests
{
    const string Shared = "9001112202"; // the account of the tests that need one logged in
    readonly ServerFixture _server;

    public AccountTests(ServerFixture server) => _server = server;

    /// <summary>
    /// Expected texts are read from the app's current language, so the assertions follow whatever
    /// language the app uses.
    /// </summary>
    static ITranslate Text => Localize.Instance.CurrentLanguage;

    /// <summary>
    /// Builds the masked form the app shows, e.g. "9001112202" gives "+7 (900) 111-22-02"; the
    /// input needs ten characters or the ranges fail.
    /// </summary>
    static string Masked(string phone10) => $"+7 ({phone10[..3]}) {phone10[3..6]}-{phone10[6..8]}-{phone10[8..]}";

    /// <summary>
    /// Returns null when no code is pending for the number; the store is read under its lock.
    /// </summary>
    string Code(string phone10) { lock (_server.Store) return _server.Store.PendingCodes.GetValueOrDefault("7" + phone10); }

    /// <summary>
    /// The indexer throws when no account exists for the number, so call it only after a login has
    /// created one.
    /// </summary>
    Account Account(string phone10) { lock (_server.Store) return _server.Store.AccountsByPhone["7" + phone10]; }

    /// <summary>The phone-entry stage of the login screen, logging out whoever is logged in (the app is started if no test started it yet).</summary>
    static void LoginScreen()
    {
        Started();
        // Each pass takes one step toward the phone field: a dialog is closed first, then the code
        // stage, the settings screen and the address sheet are tried, and the account button comes
        // last; ten passes bound the walk if the field never appears.
        for (int i = 0; i < 10 && DeviceHost.FindView("layout_fragment_login_phone_edittext") == null; i++)
        {
            if (DeviceHost.Dialogs.Count > 0) Phone.Run("back");
            else if (DeviceHost.FindView("layout_fragment_login_repeat_phone_button") != null) Phone.Run("tap layout_fragment_login_repeat_phone_button");
            else if (DeviceHost.FindView("logoutButton") != null) Phone.Run("tap logoutButton");
            else if (DeviceHost.FindView("constraintLayout_SettingsButton") != null) Phone.Run("tap constraintLayout_SettingsButton");
            else if (DeviceHost.FindView("doneButton") != null && Data(DataTypes.TempStreet) == "") Phone.Run("tap doneButton");
            else Phone.Run(DeviceHost.FindView("accountFloatingButton") != null ? "tap accountFloatingButton" : "back");
        }
    }

    /// <summary>The settings screen of the given account (logged in afresh unless it is the one logged in).</summary>
    string Settings(string phone10)
    {
        // With a token, tapping the account button shows the account screen, and finding the
        // masked number there means the wanted account is in; without a token no tap is made, the
        // check fails and a fresh login follows.
        if (DeviceHost.TopActivity != null && (Data(DataTypes.Token) != "" ? Phone.Run("tap accountFloatingButton") : "").Contains(Masked(phone10)))
            return Phone.Run("tap constraintLayout_SettingsButton");
        LoginScreen();
        return _server.LogIn(phone10);
    }

    [Fact]
    public void LogInWithSmsCodeThenTheAccountHasTheAddressChosenBefore()
    {
        const string phone = "9001112201";
        LoginScreen();
        // Index 2 picks one link inside the info text; the returned text carries the VIEW intent
        // the tap fired.
        Assert.Contains("intent: Intent { act=android.intent.action.VIEW dat=https://legal.example/PrivacyPolicy", Phone.Run("link layout_fragment_login_info_politics_textview 2"));

        Phone.Run("type layout_fragment_login_phone_edittext " + phone);
        Assert.Contains("\"Код отправили на " + Masked(phone) + "\"", Phone.Run("tap layout_fragment_login_send_code_button"));
        // Dropping the pending code lets the next assertion prove that the repeat button sent a
        // new one.
        lock (_server.Store) _server.Store.PendingCodes.Remove("7" + phone);
        Phone.Run("tap layout_fragment_login_repeat_code_button"); // send again, after its countdown
        Assert.NotNull(Code(phone));

        var entry = Phone.Run("tap layout_fragment_login_repeat_phone_button"); // change the number
        Assert.Contains("layout_fragment_login_phone_edittext TextInputEditText \"+7 \"", entry);
        Assert.DoesNotContain("layout_fragment_login_repeat_code_button", entry);

        Phone.Run("type layout_fragment_login_phone_edittext " + phone);
        Phone.Run("tap layout_fragment_login_send_code_button");
        // Gives a different four-digit code, the real one plus one with a wrap at 10000, e.g.
        // "0420" gives "0421" and "9999" gives "0000".
        var wrong = ((int.Parse(Code(phone)) + 1) % 10000).ToString("D4");
        var refused = Phone.Run("type layout_fragment_login_code_edittext_1 " + wrong);
        Assert.Contains("toast: " + Text.Login_WrongCode, refused);
        Assert.Contains("layout_fragment_login_code_edittext_1", refused);
        // A refused code leaves the phone without a token.
        Assert.Equal("", Data(DataTypes.Token));

        Assert.Contains("phoneText AppCompatTextView \"" + Masked(phone) + "\"", Phone.Run("type layout_fragment_login_code_edittext_1 " + Code(phone)));
        Assert.Contains("textView_Phone AppCompatTextView \"" + Masked(phone) + "\"", Phone.Run("tap accountFloatingButton"));
        // The street picked before logging in now belongs to the account, and its server id is the
        // one the phone holds as its base address.
        lock (_server.Store) Assert.Contains(Account(phone).Addresses, a => a.Street == Data(DataTypes.TempStreet) && a.Id.ToString() == Data(DataTypes.BaseAddressId));
    }

    [Fact]
    public void AccountShowsRefreshesAndRenamesAndThePhoneCannotBeChanged()
    {
        // The default balance and the empty-name prompt checked below hold only while no earlier
        // test has renamed the shared account or changed its balance, and this test does both.
        const string phone = Shared;
        Settings(phone);
        var account = Phone.Run("tap accountFloatingButton");
        Assert.Contains($"textView_Balance AppCompatTextView \"На балансе {_server.Store.Seed.NewAccountBalance} ₽\"", account);
        Assert.Contains("textView_Name AppCompatTextView \"" + Text.Account_WhatsYourName + "\"", account);

        // The balance changed on the server shows up only after the pull to refresh.
        lock (_server.Store) Account(phone).Balance = 120;
        Assert.Contains("textView_Balance AppCompatTextView \"На балансе 120 ₽\"", Phone.Run("pull swipeRefresh"));

        Phone.Run("tap textView_Name");
        Assert.Contains("content_panel_name_edittext", Phone.Run("tap content_panel_name_save_button")); // an empty name is not saved
        Phone.Run("type content_panel_name_edittext Анна");
        Assert.Contains("textView_Name AppCompatTextView \"Анна\"", Phone.Run("tap content_panel_name_save_button"));
        lock (_server.Store) Assert.Equal("Анна", Account(phone).Name);

        Assert.Contains("nameText AppCompatTextView \"Анна\"", Phone.Run("tap constraintLayout_SettingsButton"));
        // The phone entry only opens an explanation dialog; the back step closes it so the
        // settings screen stays in place.
        Assert.Contains("android:message TextView \"" + Text.AccountSettings_PhoneNumberDescription + "\"", Phone.Run("tap phoneButton"));
        Phone.Run("back");
    }

    [Fact]
    public void PushSwitchIsStoredAndReachesTheReceiver()
    {
        Settings(Shared);
        // The first tap expects the switch to start on, which is the state the second tap leaves
        // for other tests on the shared account.
        Assert.Contains("pushSwitchButton SwitchMaterial [ ]", Phone.Run("tap pushButton"));
        Assert.Equal(nameof(PushStatusTypes.Disable), Data(DataTypes.PushStatus));
        // With pushes disabled, the simulated push produces no notification line.
        Assert.DoesNotContain("notification: ", Phone.Run("push Скидки|Сегодня"));

        Assert.Contains("pushSwitchButton SwitchMaterial [x]", Phone.Run("tap pushButton"));
        Assert.Equal(nameof(PushStatusTypes.Enable), Data(DataTypes.PushStatus));
        Assert.Contains("Скидки: Сегодня", Phone.Run("push Скидки|Сегодня"));
    }

    [Fact]
    public void LogOutThenDeleteTheAccountWhichLoginThenRefuses()
    {
        // This test has its own number, since the account ends up deleted and refuses logins.
        const string phone = "9001112204";
        Settings(phone);
        Assert.Contains("map MapView", Phone.Run("tap logoutButton"));
        Assert.Equal("", Data(DataTypes.Token));
        Assert.Contains("layout_fragment_login_phone_edittext", Phone.Run("tap accountFloatingButton"));

        _server.LogIn(phone);
        // The delete button first asks for confirmation, and button1 confirms it.
        Assert.Contains("android:message TextView \"" + Text.AccountSettings_CanBeRestored + "\"", Phone.Run("tap deleteButton"));
        Assert.Contains("map MapView", Phone.Run("tap android:button1"));
        Assert.True(Account(phone).DeleteRequested);
        Assert.Equal("", Data(DataTypes.Token));

        LoginScreen();
        var refused = _server.LogIn(phone);
        // The deleted account's login is refused with a dialog offering restoration and no token
        // is stored; the dialog's second button dials.
        Assert.Contains("android:message TextView \"" + Text.Login_CanRestore + "\"", refused);
        Assert.Equal("", Data(DataTypes.Token));
        Assert.Contains("intent: Intent { act=android.intent.action.DIAL", Phone.Run("tap android:button2"));
    }

    [Fact]
    public void FifteenTapsOnTheVersionThenPoliciesSwitchTheServer()
    {
        Settings(Shared);
        var version = DeviceHost.FindView("versionText");
        // The taps only arm the switch, which takes effect on the next tap of the policies link;
        // after 14 taps that link still opens the licence.
        for (int i = 0; i < 14; i++) DeviceHost.Tap(version);
        Assert.Contains("dat=https://legal.app.example/LicenseAgreement", Phone.Run("tap politicsTextView")); // 14 taps: the licence
        Assert.Equal(nameof(ServerTypes.Production), Data(DataTypes.Server));

        // The fifteenth tap arms the switch to development, and the switch also drops the token.
        DeviceHost.Tap(version);
        Assert.Contains("toast: App is ready for Development mode", Phone.Run("tap politicsTextView"));
        Assert.Equal(nameof(ServerTypes.Development), Data(DataTypes.Server));
        Assert.Equal("", Data(DataTypes.Token));

        // Fifteen more taps switch back to production, so the shared state ends on the production
        // server.
        for (int i = 0; i < 15; i++) DeviceHost.Tap(version);
        Assert.Contains("toast: App is ready for Production mode", Phone.Run("tap politicsTextView"));
        Assert.Equal(nameof(ServerTypes.Production), Data(DataTypes.Server));
    }
}
