using System.Diagnostics;
using Xunit;

namespace Fenviza.App.Tests;

/// <summary>
/// The start, as the README's start command runs it: stubs/Device in a process of its own, so the app starts fresh
/// (the app keeps its state in singletons, and the other tests share one app in this process).
/// </summary>
[Collection("app")]
public class StartTests
{
    [Fact]
    public void FreshInstallShowsPreloaderThenMap()
    {
        var device = new ProcessStartInfo("dotnet", new[] { Path.Combine(AppContext.BaseDirectory, "Fenviza.Device.dll"), "--location", "54.9862", "73.3751" })
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        using var phone = Process.Start(device);
        phone.StandardInput.WriteLine("quit");
        var start = phone.StandardOutput.ReadToEnd();
        phone.WaitForExit();

        var preloader = start.IndexOf("content_panel_preloader_textview AppCompatTextView \"");
        var map = start.IndexOf("map MapView");
        Assert.True(preloader >= 0 && map > preloader, start);
        Assert.Contains("addressTextView TextView \"улица Ленина, 10\"", start.Substring(start.LastIndexOf("(starting)")));
    }
}
