/*
 * Tests the support chat, the call to support and push notifications by driving the app with
 * Phone.Run commands and checking the printed screen. Each test first reaches the account screen
 * through the shared ServerFixture, logging in with Phone10 if needed. Support's side is written
 * straight into the server's Store by Say, always under a lock on Store. WaitFor lets the app's
 * own timers run, so the chat's reloads appear without any action. Pictures to send are written to
 * temporary files by File and handed to the app with the pick command.
 */
using System.Globalization;
using Android.App;
using Android.Widget;
using Com.Appsflyer;
using Fenviza.AppAndroid;
using Fenviza.Device;
using Fenviza.Server;
using Xunit;

namespace Fenviza.App.Tests;

/// <summary>The support chat, calling support and pushes as stubs/Device drives them; support's replies are put in the
/// server's state, as its operators' side would.</summary>
[Collection("app")]
public class SupportTests
{
    const string Phone10 = "9123450014";
    readonly ServerFixture _server;

    public SupportTests(ServerFixture server) => _server = server;

    /// <summary>The account screen, logging in through the login screen first if needed; returns the signed-in account.</summary>
    Account LogIn()
    {
        _server.ReachAccount(Phone10, "constraintLayout_SupportButton");
        // The id comes from the app's own account module and is matched against the server's
        // accounts; Single throws unless exactly one account has that id.
        var id = AndroidState.Instance.AccountInfoModule.GetAccountInfoAsync().GetAwaiter().GetResult().Id;
        lock (_server.Store) return _server.Store.AccountsByPhone.Values.Single(a => a.Id == id);
    }

    void Say(Account account, DateTime when, string message, params string[] files)
    {
        // The time is stored as invariant "u" text (universal sortable, ending in Z); the type
        // "system_message" marks support's side, while what the app sends arrives as
        // "client_message".
        lock (_server.Store) account.Chat.Add(new ChatEntry(_server.Store.NextId(), "system_message", when.ToString("u", CultureInfo.InvariantCulture), files.ToList(), message));
    }

    /// <summary>Runs the app (its timers included) until the screen shows the text, for at most 15 s.</summary>
    static string WaitFor(string text)
    {
        // Starting empty makes the first pass always run the app; at most 30 passes 500 ms apart
        // give the 15 s, and the last screen is returned even if the text never showed.
        var screen = "";
        for (int i = 0; i < 30 && !screen.Contains(text); i++, Thread.Sleep(500))
        {
            DeviceHost.RunUntilIdle();
            screen = Phone.Screen();
        }
        return screen;
    }

    static string File(string name, byte[] bytes)
    {
        // The process id in the name keeps files of test processes running at once apart; the file
        // stays in the temp folder after the test.
        var path = Path.Combine(Path.GetTempPath(), $"support-{Environment.ProcessId}-{name}");
        System.IO.File.WriteAllBytes(path, bytes);
        return path;
    }

    /// <summary>
    /// Divider dates are built with this culture and the "d MMMM yyyy" pattern, so the expected
    /// text matches the app's Russian month names.
    /// </summary>
    static readonly CultureInfo Russian = new("ru-ru");

    /// <summary>Turns pushes on with the switch of the account settings screen.</summary>
    void PushesOn()
    {
        LogIn();
        Phone.Run("tap constraintLayout_SettingsButton");
        // Tapping only when the switch is off keeps repeated calls from turning pushes back off.
        if (!((CompoundButton)DeviceHost.FindView("pushSwitchButton")).Checked) Phone.Run("tap pushSwitchButton");
        Assert.True(((CompoundButton)DeviceHost.FindView("pushSwitchButton")).Checked);
    }

    [Fact]
    public void TheChatShowsDaysTextsAndPicturesTakesBothAndRefreshesItself()
    {
        var account = LogIn();
        var yesterday = DateTime.UtcNow.AddDays(-1);
        Say(account, yesterday, "Здравствуйте! Чем помочь?");
        Say(account, yesterday, "", "/img/partners/100.png");

        Phone.Run("tap constraintLayout_SupportButton");
        var chat = WaitFor("Здравствуйте! Чем помочь?"); // the chat reloads itself every 5 s
        // The divider shows the local date, so yesterday's UTC time is converted before
        // formatting.
        Assert.Contains($"ChatDateDividerTextView AppCompatTextView \"{yesterday.ToLocalTime().ToString("d MMMM yyyy", Russian)}\"", chat);
        Assert.Contains("MessageTextView AppCompatTextView \"Здравствуйте! Чем помочь?\"", chat);
        Assert.Contains("ImageMessage AppCompatImageView image=bitmap 16x16", chat);

        Phone.Run("type SendMessageText Курьер опоздал на час");
        Assert.Contains("MessageTextView AppCompatTextView \"Курьер опоздал на час\"", Phone.Run("tap SendFloatingButton"));
        var photo = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAQAAAADCAIAAAA7ljmRAAAAEElEQVR4nGP4z8AARww4OQD1MQv1NXv7ggAAAABJRU5ErkJggg==");
        Phone.Run("pick " + File("photo.png", photo));
        Assert.Contains("image=bitmap 4x3", Phone.Run("tap SendImageButton"));
        lock (_server.Store)
        {
            Assert.Contains(account.Chat, e => e.Type == "client_message" && e.Message == "Курьер опоздал на час");
            // Each file of an entry is a key into Store.Uploads, so this checks the stored bytes
            // equal the picked photo's.
            Assert.Contains(account.Chat, e => e.Type == "client_message" && e.Files.Count == 1 && _server.Store.Uploads[e.Files[0]].SequenceEqual(photo));
        }

        Say(account, DateTime.UtcNow, "Передали курьеру, извините за ожидание");
        var refreshed = WaitFor("Передали курьеру");
        Assert.Contains("Передали курьеру, извините за ожидание", refreshed);
        Assert.Contains($"ChatDateDividerTextView AppCompatTextView \"{DateTime.Now.ToString("d MMMM yyyy", Russian)}\"", refreshed);
    }

    [Fact]
    public void AnEmptyTextCannotBeSentALongOneIsCutAndABigOrUnreadablePictureIsRefused()
    {
        var account = LogIn();
        var chat = Phone.Run("tap constraintLayout_SupportButton");
        Assert.DoesNotContain("SendFloatingButton", chat); // the send button shows only with text in the field

        // 605 characters are typed and the server gets the first 600, so the app cuts the text at
        // 600.
        Phone.Run("type SendMessageText " + new string('а', 605));
        Phone.Run("tap SendFloatingButton");
        lock (_server.Store) Assert.Equal(new string('а', 600), account.Chat.Last().Message);

        int uploads;
        lock (_server.Store) uploads = _server.Store.Uploads.Count;
        // 10,000,001 bytes is one byte over the 10 MB the toast names; the missing path then gives
        // the other toast, and the unchanged upload count shows neither picture reached the
        // server.
        Phone.Run("pick " + File("big.png", new byte[10_000_001]));
        Assert.Contains("toast: Размер изображения должен быть меньше 10 МБ", Phone.Run("tap SendImageButton"));
        Phone.Run("pick /nonexistent/photo.png");
        Assert.Contains("toast: Не удалось загрузить изображение", Phone.Run("tap SendImageButton"));
        lock (_server.Store) Assert.Equal(uploads, _server.Store.Uploads.Count);
    }

    [Fact]
    public void CallSupportOpensTheDialerWithTheSupportNumber()
    {
        LogIn();
        Assert.Contains("intent: Intent { act=android.intent.action.DIAL dat=tel:+70000000000", Phone.Run("tap callSupportFloatingButton"));
    }

    [Fact]
    public void APushIsShownWithItsPictureAndItsTapBringsTheAppBackAndReportsTheClick()
    {
        PushesOn();
        var url = Environment.GetEnvironmentVariable("FENVIZA_URI") + "img/partners/100.png";

        // The push text splits at "|" into title, body and data; id=7 comes back as af_content_id
        // in the click event checked below.
        var shown = Phone.Run($"push Скидки|Пицца со скидкой 20%|id=7&imageUrl={url}");
        var posted = DeviceHost.Notifications.Last();
        Assert.Contains($"notification: #{posted.Id} Скидки: Пицца со скидкой 20% [picture 16x16]", shown);

        // Sending the task back makes the tap on the notification have to bring MainActivity to
        // the front again.
        MainActivity.Instance.MoveTaskToBack(true);
        Assert.Contains("[activity MainActivity]", Phone.Run("open " + posted.Id));
        // The click event is awaited for up to 6 s, polled every 200 ms.
        for (int i = 0; i < 30 && !AppsFlyerLib.Events.Any(e => e.Name == "click_push"); i++) Thread.Sleep(200);
        Assert.Contains(AppsFlyerLib.Events, e => e.Name == "click_push" && e.Values["af_content_id"] == "7");

        // Each push comes to a new receiver and keeps its own notification.
        Phone.Run("push Скидки|Первая");
        Phone.Run("push Скидки|Вторая");
        // Two pushes with the same title must leave two notifications, not one replacing the
        // other.
        Assert.Equal(2, DeviceHost.Notifications.Count(n => n.ToString().Contains("Скидки: Первая") || n.ToString().Contains("Скидки: Вторая")));
    }
}
