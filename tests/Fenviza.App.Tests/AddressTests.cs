/*
 * Drives the delivery-address flow (a map point, locate me, a typed search, the saved list)
 * through Phone.Run and checks the server account and the values the phone stores. Addresses
 * brings the app to a logged-in home screen and opens the address list, and each test reaches that
 * list first. AddOnMap builds on it to reach the edit sheet for a map point. The Account property
 * finds the server account by the phone's current token, so it follows whoever is logged in, which
 * the last test relies on to check a second number.
 */
using Android.App;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Fenviza.AppAndroid;
using Fenviza.AppCore;
using Fenviza.Device;
using Fenviza.Server;
using Xunit;
using static Fenviza.App.Tests.ServerFixture;

namespace Fenviza.App.Tests;

/// <summary>The delivery address as stubs/Device drives it: a point on the map, locate me, a typed address, the saved addresses.</summary>
[Collection("app")]
public class AddressTests
{
    /// <summary>
    /// The account for this number collects the addresses these tests add.
    /// </summary>
    const string Phone10 = "9123450019";
    readonly ServerFixture _server;

    public AddressTests(ServerFixture server) => _server = server;

    /// <summary>The phone holds no login token (as after logging out).</summary>
    static void LoggedOut() => Task.Run(() => AndroidState.Instance.DataModule.ClearDataValueAsync(DataTypes.Token)).Wait();

    /// <summary>
    /// The indexer throws when the token has no account, so read this only while logged in; the
    /// lock covers only the lookup.
    /// </summary>
    Account Account { get { lock (_server.Store) return _server.Store.AccountsByToken[Data(DataTypes.Token)]; } }

    /// <summary>The address list from the top bar of the home screen, signed in (through the login screen when no one is).</summary>
    string Addresses()
    {
        Started();
        // Each pass takes one step toward a logged-in home screen: close a dialog, confirm the
        // address sheet, log in, reach the login screen, or go home; the loop stops once the
        // banner list shows, within ten passes.
        for (int i = 0; i < 10; i++)
        {
            if (DeviceHost.Dialogs.Count > 0) Phone.Run("back");
            else if (DeviceHost.FindView("doneButton") != null) Phone.Run("tap doneButton");
            else if (DeviceHost.FindView("layout_fragment_login_phone_edittext") != null) _server.LogIn(Phone10);
            else if (string.IsNullOrEmpty(Data(DataTypes.Token))) Phone.Run("tap accountFloatingButton");
            else if (DeviceHost.FindView("banner_recycler_view") == null) Phone.Run(DeviceHost.FindView("homeFloatingButton") != null ? "tap homeFloatingButton" : "back");
            else break;
        }
        return Phone.Run("tap addressTextView");
    }

    /// <summary>The position of the item of a list that shows the text in its view of that id.</summary>
    static int Position(string list, string id, string text)
    {
        var view = (RecyclerView)DeviceHost.FindView(list);
        // First throws when no item shows the text; items whose view is missing or is not a
        // TextView are skipped by the null check.
        return Enumerable.Range(0, view.GetAdapter().ItemCount).First(i => (DeviceHost.FindInItem(view, i, id) as TextView)?.Text == text);
    }

    /// <summary>"Add address" from the list: the point on the map, confirmed; returns the edit sheet that follows.</summary>
    string AddOnMap(double lat, double lon)
    {
        Addresses();
        Phone.Run("tap add_new_address_button_container");
        // Invariant formatting keeps a dot as the decimal separator in every culture, so 55.0025
        // is never sent as 55,0025.
        Phone.Run(FormattableString.Invariant($"map map {lat} {lon}"));
        return Phone.Run("tap doneButton");
    }

    [Fact]
    public void PointOnTheMapWithItsDetailsBecomesTheCurrentAddress()
    {
        Addresses();
        Phone.Run("tap add_new_address_button_container");
        Assert.Contains("addressTextView TextView \"Извините, сюда пока не доставляем\"", Phone.Run("map map 54.8805 73.251")); // a house outside the zone
        Assert.Contains("addressTextView TextView \"проспект Мира, 5\"", Phone.Run("map map 55.0025 73.389"));

        var sheet = Phone.Run("tap doneButton");
        Assert.Contains("fragment_address_edit_addresses_text AppCompatTextView \"проспект Мира, 5\"", sheet);
        Assert.Contains("Давайте укажем квартиру", Phone.Run("tap fragment_address_edit_save_layout")); // no apartment: asked for one
        // Closing the prompt leaves the edit sheet open for the fields typed next.
        Phone.Run("tap android:button1");
        foreach (var (field, text) in new[] { ("apartment", "12"), ("floor", "3"), ("entrance", "2"), ("intercom", "12К"), ("comment", "Код 1234") })
            Phone.Run($"type fragment_address_edit_{field}_edittext {text}");
        var home = Phone.Run("tap fragment_address_edit_save_layout");

        Assert.Contains("addressTextView AppCompatTextView \"проспект Мира, 5\"", home);
        Assert.Contains("banner_recycler_view", home);
        Address saved;
        // The address just saved is taken as the last entry of the account's list.
        lock (_server.Store) saved = Account.Addresses.Last();
        Assert.Equal(("проспект Мира, 5", "12", "3", "2", "12К", "Код 1234"), (saved.Street, saved.Apartment, saved.Floor, saved.Entrance, saved.Intercom, saved.AddressComment));
        Assert.Equal(saved.Id.ToString(), Data(DataTypes.BaseAddressId));
    }

    [Fact]
    public void TypedAddressSuggestsDeliverableHousesAndSetsTheMap()
    {
        Addresses();
        Phone.Run("tap add_new_address_button_container");
        Phone.Run("tap manuallyButton");
        Assert.DoesNotContain("textView_address AppCompatTextView \"Загородная", Phone.Run("type addressEditText Загородная")); // outside the zone: the default list instead

        // The first tap takes a street suggestion, which fills the field with the street and a
        // trailing space; the second tap picks a house from the refreshed list.
        Phone.Run($"tap recyclerView_addresses {Position("recyclerView_addresses", "textView_address", "проспект Мира")}");
        Assert.Contains("addressEditText TextInputEditText \"проспект Мира \"", Phone.Screen());
        var map = Phone.Run($"tap recyclerView_addresses {Position("recyclerView_addresses", "textView_address", "проспект Мира, 17")}");

        // Picking a house moves the camera to it at zoom 17 and shows its name.
        Assert.Contains("map MapView \"camera (55.001, 73.3925) zoom 17\"", map);
        Assert.Contains("addressTextView TextView \"проспект Мира, 17\"", map);
        Phone.Run("tap backButton");
    }

    [Fact]
    public void LocateMeMovesTheMapOrSaysLocationIsOffOrDenied()
    {
        Addresses();
        Phone.Run("tap add_new_address_button_container");
        // The finally block restores location, permission and position, so later tests find
        // location on and granted even if an assertion here fails.
        try
        {
            Phone.Run("location 54.984 73.3765");
            Assert.Contains("addressTextView TextView \"улица Ленина, 24\"", Phone.Run("tap locationFinderButton"));

            Phone.Run("location off");
            Assert.Contains("необходимо включить геолокацию", Phone.Run("tap locationFinderButton"));
            Phone.Run("tap android:button2");
            Phone.Run("location on");
            // Denial is set while location is on, so the prompt names the permission rather than
            // the location switch.
            Phone.Run("location deny");
            Assert.Contains("необходимо дать приложению соответсвующее разрешение", Phone.Run("tap locationFinderButton"));
            Assert.Contains("APPLICATION_DETAILS_SETTINGS", Phone.Run("tap android:button1"));
        }
        finally
        {
            DeviceHost.Grant(Android.Manifest.Permission.AccessFineLocation);
            DeviceHost.PermissionAnswer = _ => true;
            Phone.Run("location on");
            Phone.Run("location 54.9862 73.3751");
        }
        Phone.Run("tap backButton");
    }

    [Fact]
    public void SavedAddressesAreChosenEditedAndDeleted()
    {
        Addresses();
        // Adds map points until the account has two addresses; an apartment is typed because
        // saving without one brings up a prompt.
        while (Account.Addresses.Count < 2)
        {
            AddOnMap(54.9505, 73.469);
            Phone.Run("type fragment_address_edit_apartment_edittext 7");
            Phone.Run("tap fragment_address_edit_save_layout");
        }
        Addresses();
        var first = Account.Addresses[0];
        var other = Account.Addresses[^1];
        Assert.Contains("addressTextView AppCompatTextView \"" + first.Street + "\"", Phone.Run("tap addresses_recyclerView 0"));
        Assert.Equal(first.Id.ToString(), Data(DataTypes.BaseAddressId));

        Addresses();
        Assert.DoesNotContain("Удаляем этот адрес?", Phone.Run("hold addresses_recyclerView 0")); // the current one stays
        // Rows are found by the address's place in the server's list, so the app's list must be in
        // that same order.
        Phone.Run($"tap addresses_recyclerView {Account.Addresses.IndexOf(other)} recycler_addresses_edit_image");
        Phone.Run("type fragment_address_edit_comment_edittext , звонить");
        Phone.Run("tap fragment_address_edit_save_layout");
        // Only the end of the comment is checked, so the typed text may follow whatever comment
        // was already there.
        Assert.EndsWith(", звонить", Account.Addresses.Single(a => a.Id == other.Id).AddressComment);

        Addresses();
        // Holding a row that is not current asks to delete it, and button1 confirms.
        Assert.Contains("Удаляем этот адрес?", Phone.Run($"hold addresses_recyclerView {Account.Addresses.IndexOf(other)}"));
        Phone.Run("tap android:button1");
        Assert.DoesNotContain(Account.Addresses, a => a.Id == other.Id);
    }

    [Fact]
    public void LoggedOutTheAddressIsKeptOnThePhoneAndSentAfterLogin()
    {
        Assert.Contains("fragment_address_edit_addresses_text AppCompatTextView \"Береговая улица, 3\"", AddOnMap(54.9505, 73.469));
        // The sheet is opened while logged in and the token is removed before saving, so the save
        // happens logged out.
        LoggedOut();
        Phone.Run("type fragment_address_edit_apartment_edittext 7");
        Phone.Run("tap fragment_address_edit_save_layout");
        Assert.Equal(("Береговая улица, 3", "7"), (Data(DataTypes.TempStreet), Data(DataTypes.TempApartment)));

        Phone.Run("tap accountFloatingButton");
        // Logging in with a new number sends the kept address to that account, which Account now
        // finds by the new token.
        _server.LogIn("9123450020");
        Assert.Contains(Account.Addresses, a => a.Street == "Береговая улица, 3" && a.Apartment == "7");
    }
}
