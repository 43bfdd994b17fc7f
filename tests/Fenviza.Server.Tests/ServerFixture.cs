using System.Runtime.CompilerServices;
using Fenviza.AppCore;
using Fenviza.Server;
using Microsoft.AspNetCore.Builder;
using Xunit;

namespace Fenviza.Server.Tests;

/// <summary>
/// Starts stubs/Server on a free loopback port, points RestConnectorModule and the geocoder
/// modules at it through their environment variables, and signs accounts in as FragmentLogin does.
/// </summary>
public class ServerFixture : IDisposable
{
    readonly WebApplication _app;

    public Store Store;
    public IConnectorModule Connector;
    public string Url;

    public ServerFixture()
    {
        _app = ServerApp.Build(new[] { "--urls", "http://127.0.0.1:0", "--statusStepSeconds", "1", "--Logging:LogLevel:Default", "Warning" }, out Store);
        _app.StartAsync().GetAwaiter().GetResult();
        Url = _app.Urls.First() + "/";
        Environment.SetEnvironmentVariable("FENVIZA_URI", Url);
        Environment.SetEnvironmentVariable("FENVIZA_API_URI", Url);
        Environment.SetEnvironmentVariable("FENVIZA_YANDEX_SEARCH_URI", Url + "v1/");
        Connect();
    }

    // Kept apart so that RestConnectorModule reads its hosts only after the variables are set.
    [MethodImpl(MethodImplOptions.NoInlining)]
    void Connect()
    {
        Connector = (IConnectorModule)RestConnectorModule.Instance.StartModule();
        Connector.SetServerTypeAsync(ServerTypes.Production).GetAwaiter().GetResult();
        Connector.SetUserAgentAsync("Android", "4.1.0").GetAwaiter().GetResult();
    }

    /// <summary>Phone, then the code the server sent (read from its state), then the token.</summary>
    public async Task<AccountInfoItem> LoginAsync(string phone)
    {
        Assert.True((await Connector.RegisterPhoneAsync(phone)).IsSuccess);
        string code;
        lock (Store)
            code = Store.PendingCodes[phone];
        var registered = await Connector.RegisterCodeAsync(phone, code);
        Assert.True(registered.IsSuccess);
        await Connector.SetTokenAsync(registered.Token);
        return await Connector.GetAccountInfoAsync();
    }

    public static AddressItem Home => new() { Street = "улица Ленина, 10", Apartment = "5", Latitude = "54.9862", Longitude = "73.3751" };

    public static PromocodeItem NoPromo => new() { IsExistPromocode = false };

    public void Dispose() => _app.StopAsync().GetAwaiter().GetResult();
}

[CollectionDefinition("server")]
public class ServerCollection : ICollectionFixture<ServerFixture>
{
}
