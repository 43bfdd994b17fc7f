/*
 * Checks the Yandex geocoder and address-finder modules against the test server's geosearch route,
 * using the Android key from the server's init configuration.
 */
using AppAndroidYandexMapLite.Files.Modules;
using Fenviza.AppCore;
using Xunit;

namespace Fenviza.Server.Tests;

/// <summary>The Yandex geocoder modules of 003 against the server's geosearch route, keyed as
/// AndroidState keys them from the init configuration.</summary>
[Collection("server")]
public class GeoCoderTests(ServerFixture server)
{
    /// <summary>
    /// The key is fetched anew on each call from the init configuration.
    /// </summary>
    async Task<string> KeyAsync() => (await server.Connector.GetInitConfigurationAsync()).YandexMapKeys.AndroidKey;

    [Fact]
    public async Task GeoCoderNamesTheHouseAtAPoint()
    {
        var geoCoder = (IGeoCoderModule)YandexGeoCoderModule.Instance.StartModule();
        geoCoder.GeoCoderApiKey = await KeyAsync();

        // A point slightly off the house resolves to the house's own coordinates.
        var address = await geoCoder.GetAddressAsync(54.9861, 73.3750);
        var nowhere = await geoCoder.GetAddressAsync(10, 10);

        Assert.True(address.IsValid);
        Assert.Equal("улица Ленина, 10", address.Address);
        // Coordinates come back as strings with a comma as decimal separator.
        Assert.Equal("54,9862", address.Latitude);
        Assert.False(nowhere.IsValid);
    }

    [Fact]
    public async Task AddressFinderSuggestsStreetsAndHouses()
    {
        var finder = (IAddressFinder)YandexAddressFinderModule.Instance.StartModule();
        finder.GeoCoderApiKey = await KeyAsync();

        var found = await finder.GetAddressesAsync("Ленина");
        var house = (await finder.GetAddressesAsync("ленина 24")).Single();
        // With a wrong key the same query is expected to return nothing.
        finder.GeoCoderApiKey = "wrong";

        // The street comes first, followed by two houses.
        Assert.Equal(new[] { false, true, true }, found.Select(f => f.IsHouse));
        Assert.Equal("улица Ленина, 24", house.Address);
        Assert.Equal("73,3765", house.Longitude);
        Assert.Empty(await finder.GetAddressesAsync("Ленина"));
    }
}
