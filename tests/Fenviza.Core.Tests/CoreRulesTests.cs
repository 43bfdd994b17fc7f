/*
 * Checks two rules of the app core without a server: which language set the Localize singleton
 * picks, and how the REST connector answers a promo-code check when it has no base address.
 */
using Fenviza.AppCore;
using Fenviza.AppLocalize;
using Xunit;

namespace Fenviza.Core.Tests;

public class CoreRulesTests
{
    [Fact]
    public void LanguageSwitchPicksTheSetAndFallsBackToRussian()
    {
        Localize.Instance.SetCurrentLanguage(LocalizeTypes.En);
        Assert.IsType<EN>(Localize.Instance.CurrentLanguage);

        // The test expects this cast value to fall back to RU.
        Localize.Instance.SetCurrentLanguage((LocalizeTypes)42);
        Assert.IsType<RU>(Localize.Instance.CurrentLanguage);
    }

    [Fact]
    public async Task PromocodeCheckWithoutServerIsAVerificationError()
    {
        // Before SetServerTypeAsync the client has no base address, so the request fails.
        var connector = RestConnectorModule.Instance.StartModule() as IConnectorModule;

        var result = await connector.CheckPromocodeAsync("SALE10");

        Assert.Equal(CheckPromocodeResultTypes.Error, result.CheckPromocodeResultType);
        // The expected text is read from whichever language is current, so the check holds
        // whatever language the other test left set on the shared singleton.
        Assert.Equal(Localize.Instance.CurrentLanguage.PromocodeOrder_VerificationFailed, result.Error);
    }
}
