// Stand-in of the phone (the host that installs and runs the app; no counterpart in the app): a console program that
// starts the app's MainLauncher activity on the Android stand-in (stubs/Android, DeviceHost), answers its permission
// requests "granted", runs the main looper, and after each input, once the app is idle, prints the screen as text.
// Arguments: --location LAT LON gives the phone a location fix before the app starts (else the app waits for one).
// Input, one command a line on standard input (a file of such lines replays a session; blank lines and # lines are skipped):
//   tap ID | tap LIST POS [ID] (an item, or a view in it) | hold ID | hold LIST POS [ID] (a long press) | touch ID X Y | type ID TEXT | enter [ID] | back | map ID LAT LON | location LAT LON
//   location off | location on (the phone's location service) | location deny (location permission taken away and denied)
//   push TITLE|BODY|DATA   (DATA as k=v&k=v, e.g. id=5&imageUrl=http://...) | open N (taps notification #N)
//   pick PATH (the next picker the app opens answers with this file) | pull ID (pull to refresh) | link ID [N] (taps the N-th link of a text) | quit
using System.Globalization;
using System.Text;
using Android.App;
using Android.Views;
using AndroidX.RecyclerView.Widget;

namespace Fenviza.Device;

public static class Phone
{
    static int _intentsSeen, _eventsSeen;
    static readonly HashSet<Notification> _notificationsShown = new(); // a new one may replace one with its id

    public static void Main(string[] args)
    {
        Console.OutputEncoding = Encoding.UTF8;
        if (args.Length == 3 && args[0] == "--location")
            DeviceHost.SetLocation(double.Parse(args[1], CultureInfo.InvariantCulture), double.Parse(args[2], CultureInfo.InvariantCulture));
        Console.WriteLine(Start());
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            line = line.Trim();
            if (line.Length == 0 || line.StartsWith('#')) continue;
            if (line == "quit") break;
            Console.WriteLine("> " + line);
            Console.WriteLine(Run(line));
        }
    }

    /// <summary>
    /// Installs and launches the app and runs it until idle. Returns each screen the app showed while it started (the
    /// preloader), as it last stood before another screen took its place, then the screen once idle.
    /// </summary>
    public static string Start()
    {
        DeviceHost.Prepare();
        DeviceHost.PermissionAnswer = _ => true;
        DeviceHost.StartMainActivity(typeof(Fenviza.AppAndroid.MainActivity).Assembly);
        var frames = new StringBuilder();
        string last = DeviceHost.DescribeScreen();
        DeviceHost.RunUntilIdle(() =>
        {
            var views = DeviceHost.DescribeScreen();
            if (Shape(views) != Shape(last)) frames.Append(last).AppendLine("(starting)");
            last = views;
        });
        var screen = Screen();
        if (Shape(DeviceHost.DescribeScreen()) != Shape(last)) frames.Append(last).AppendLine("(starting)");
        return frames + screen;
    }

    // The screen's views without their texts: a new screen, not new text on the same one.
    static string Shape(string views) => string.Join('\n', views.Split('\n').Select(l => l.Split(" \"")[0]));

    /// <summary>Does one input, runs the app until idle and returns the screen (or what was wrong with the input).</summary>
    public static string Run(string command)
    {
        DeviceHost.Prepare(); // the input comes on the main thread (a test may call from another thread than the last)
        var words = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        string Rest(int from) => string.Join(' ', words.Skip(from));
        double Number(int i) => double.Parse(words[i], CultureInfo.InvariantCulture);
        View Find(string id) => DeviceHost.FindView(id) ?? throw new ArgumentException("no visible view " + id);
        try
        {
            switch (words[0])
            {
                case "tap" when words.Length >= 3:
                    var list = Find(words[1]) as RecyclerView ?? throw new ArgumentException(words[1] + " is no list");
                    DeviceHost.Tap(DeviceHost.FindInItem(list, int.Parse(words[2]), words.ElementAtOrDefault(3)) ?? throw new ArgumentException("no " + Rest(2) + " in " + words[1]));
                    break;
                case "tap": DeviceHost.Tap(Find(words[1])); break;
                case "hold": // a long press, on a view or on a list's item (or a view in it)
                    var held = words.Length >= 3 ? DeviceHost.FindInItem(Find(words[1]) as RecyclerView ?? throw new ArgumentException(words[1] + " is no list"), int.Parse(words[2]), words.ElementAtOrDefault(3)) : Find(words[1]);
                    (held ?? throw new ArgumentException("no " + Rest(2) + " in " + words[1])).PerformLongClick();
                    break;
                case "touch": DeviceHost.Tap(Find(words[1]), (float)Number(2), (float)Number(3)); break;
                case "pull": (Find(words[1]) as AndroidX.SwipeRefreshLayout.Widget.SwipeRefreshLayout ?? throw new ArgumentException(words[1] + " is no pull-to-refresh")).PullToRefresh(); break;
                case "link": if (!DeviceHost.TapSpan(Find(words[1]) as Android.Widget.TextView ?? throw new ArgumentException(words[1] + " is no text"), words.Length > 2 ? int.Parse(words[2]) : 0)) throw new ArgumentException("no link " + Rest(2) + " in " + words[1]); break;
                case "type": DeviceHost.Type(Find(words[1]), Rest(2)); break;
                case "enter": DeviceHost.PressKey(Keycode.Enter, words.Length > 1 ? Find(words[1]) : null); break; // the keyboard's action key (search, done ...)
                case "back": DeviceHost.Back(); break;
                case "map":
                    var map = JavaVM.Yandex.MapView.Of(Find(words[1])) ?? throw new ArgumentException(words[1] + " is no map");
                    map.Map.Drag(Number(2), Number(3));
                    break;
                case "location" when words[1] == "deny": // the user takes the app's location permission away and denies it when asked
                    DeviceHost.Revoke(Android.Manifest.Permission.AccessFineLocation);
                    DeviceHost.Revoke(Android.Manifest.Permission.AccessCoarseLocation);
                    DeviceHost.PermissionAnswer = p => p != Android.Manifest.Permission.AccessFineLocation && p != Android.Manifest.Permission.AccessCoarseLocation;
                    break;
                case "location" when words[1] is "on" or "off": DeviceHost.SetLocationEnabled(words[1] == "on"); break;
                case "location": DeviceHost.SetLocation(Number(1), Number(2)); break;
                case "push":
                    var parts = Rest(1).Split('|');
                    var data = parts.Length > 2 ? parts[2].Split('&', StringSplitOptions.RemoveEmptyEntries).Select(kv => kv.Split('=', 2)).ToDictionary(kv => kv[0], kv => kv.Length > 1 ? Uri.UnescapeDataString(kv[1]) : "") : null;
                    DeviceHost.DeliverPush(parts[0], parts.Length > 1 ? parts[1] : null, data);
                    break;
                case "open":
                    DeviceHost.TapNotification(DeviceHost.Notifications.FirstOrDefault(n => n.Id == int.Parse(words[1])) ?? throw new ArgumentException("no notification #" + words[1]));
                    break;
                case "pick":
                    var file = Rest(1);
                    DeviceHost.AnswerActivityForResult = _ => { DeviceHost.AnswerActivityForResult = _ => (Result.Canceled, null); return (Result.Ok, new Android.Content.Intent().SetData(Android.Net.Uri.FromFile(new Java.IO.File(file)))); };
                    break;
                default: return "? commands: tap ID | tap LIST POS [ID] | hold ID | hold LIST POS [ID] | touch ID X Y | type ID TEXT | enter [ID] | back | map ID LAT LON | location LAT LON|on|off|deny | push TITLE|BODY|k=v&k=v | open N | pick PATH | pull ID | link ID [N] | quit";
            }
        }
        catch (Exception e) when (e is ArgumentException or FormatException or IndexOutOfRangeException)
        {
            return "? " + e.Message;
        }
        DeviceHost.RunUntilIdle();
        return Screen();
    }

    /// <summary>The visible views of the top activity and of each dialog, one a line, then what the app handed the phone since the last input.</summary>
    public static string Screen()
    {
        var sb = new StringBuilder(DeviceHost.DescribeScreen());
        foreach (var toast in DeviceHost.TakeToasts()) sb.AppendLine("toast: " + toast);
        foreach (var n in DeviceHost.Notifications.Where(n => _notificationsShown.Add(n.Notification))) sb.AppendLine("notification: " + n);
        var intents = DeviceHost.StartedIntents;
        foreach (var i in intents.Skip(Math.Min(_intentsSeen, intents.Count))) sb.AppendLine("intent: " + i);
        _intentsSeen = intents.Count;
        var events = Com.Appsflyer.AppsFlyerLib.Events;
        foreach (var e in events.Skip(Math.Min(_eventsSeen, events.Count))) sb.AppendLine("event: " + e);
        _eventsSeen = events.Count;
        return sb.ToString();
    }

}
