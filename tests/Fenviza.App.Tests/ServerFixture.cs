using Android.App;
using Fenviza.AppAndroid;
using Fenviza.AppCore;
using Android.Widget;
using Fenviza.Device;
using Fenviza.Server;
using Microsoft.AspNetCore.Builder;
using Xunit;

namespace Fenviza.App.Tests;

/// <summary>
/// Starts stubs/Server on a free loopback port and points the app at it through the environment
/// variables the start script sets (README "Settings").
/// </summary>
public class ServerFixture : IDisposable
{
    readonly WebApplication _app;

    public Store Store;

    public ServerFixture()
    {
        _app = ServerApp.Build(new[] { "--urls", "http://127.0.0.1:0", "--Logging:LogLevel:Default", "Warning" }, out Store);
        _app.StartAsync().GetAwaiter().GetResult();
        var url = _app.Urls.First() + "/";
        Environment.SetEnvironmentVariable("FENVIZA_URI", url);
        Environment.SetEnvironmentVariable("FENVIZA_API_URI", url);
        Environment.SetEnvironmentVariable("FENVIZA_YANDEX_SEARCH_URI", url + "v1/");
        Environment.SetEnvironmentVariable("FENVIZA_CLOUDPAYMENTS_URI", url);
    }

    /// <summary>
    /// Starts the app if it isn't running, then goes to the account screen (until the view `until` shows), logging in
    /// through the login screen with phone10 if needed.
    /// </summary>
    public void ReachAccount(string phone10, string until)
    {
        Started();
        for (int i = 0; i < 10 && (DeviceHost.Dialogs.Count > 0 || DeviceHost.FindView(until) == null); i++)
        {
            if (DeviceHost.Dialogs.Count > 0) Phone.Run("back");
            else if (DeviceHost.FindView("doneButton") != null) Phone.Run("tap doneButton");
            else if (DeviceHost.FindView("layout_fragment_login_phone_edittext") is TextView phone)
            {
                if (phone.Text.Length < 18) Phone.Run("type layout_fragment_login_phone_edittext " + phone10);
                Phone.Run("tap layout_fragment_login_send_code_button");
                string code;
                lock (Store) code = Store.PendingCodes["7" + phone10];
                Phone.Run("type layout_fragment_login_code_edittext_1 " + code);
            }
            else Phone.Run(DeviceHost.FindView("accountFloatingButton") != null ? "tap accountFloatingButton" : "back");
        }
    }

    /// <summary>Starts the app at the test location if no test started it yet.</summary>
    public static void Started()
    {
        if (DeviceHost.TopActivity != null) return;
        DeviceHost.SetLocation(54.9862, 73.3751);
        Phone.Start();
    }

    /// <summary>Logs in through the login screen on show with the code the server "sent by SMS"; returns the screen after the code.</summary>
    public string LogIn(string phone10)
    {
        Phone.Run("type layout_fragment_login_phone_edittext " + phone10);
        Phone.Run("tap layout_fragment_login_send_code_button");
        string code;
        lock (Store) code = Store.PendingCodes.GetValueOrDefault("7" + phone10);
        return Phone.Run("type layout_fragment_login_code_edittext_1 " + code);
    }

    /// <summary>A value the app keeps in its data module.</summary>
    public static string Data(DataTypes key) => Task.Run(() => AndroidState.Instance.DataModule.GetDataValueAsync(key)).Result;

    public void Dispose() => _app.StopAsync().GetAwaiter().GetResult();
}

[CollectionDefinition("app")]
public class AppCollection : ICollectionFixture<ServerFixture>
{
}
