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

    public void Dispose() => _app.StopAsync().GetAwaiter().GetResult();
}

[CollectionDefinition("app")]
public class AppCollection : ICollectionFixture<ServerFixture>
{
}
