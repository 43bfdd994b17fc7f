// Stand-in of the phone itself (no Mono.Android counterpart): the host API the device program (stubs/Device) drives.
// It starts activities and takes them through their lifecycle, runs the main looper until the app is idle, holds the
// screen (top activity + dialogs and bottom sheets), and takes the user's input: taps, typing, keys, back, location,
// permission answers, pushes, notification taps. It also keeps what the app hands to the phone: started intents,
// toasts, notifications (NotificationManager.Posted), permission requests.
//
// Typical use:
//   DeviceHost.Prepare();                                   // the calling thread becomes the main thread
//   var activity = DeviceHost.StartMainActivity(appAssembly); // [Activity(MainLauncher = true)]: OnCreate, OnStart, OnResume
//   DeviceHost.RunUntilIdle();                              // permission answers, module start, first fragments ...
//   foreach (var root in DeviceHost.Roots) ...              // walk root.Children (ViewGroup), IsShown, ids via ResourceTable.GetName
//   DeviceHost.Tap(view); DeviceHost.Type(editText, "text"); DeviceHost.Back(); DeviceHost.SetLocation(55.0, 73.3);
//   DeviceHost.DeliverPush("Title", "Body", new Dictionary<string, string> { ["id"] = "5" });
//   DeviceHost.RunUntilIdle(); ... NotificationManager.Posted, DeviceHost.TapNotification(n), DeviceHost.StartedIntents, DeviceHost.TakeToasts()
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using Android.Content;
using Android.Content.PM;
using Android.Locations;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

namespace Android.App
{
    public static partial class DeviceHost
    {
        private static readonly object _sync = new object();
        private static readonly List<Activity> _activities = new();
        private static readonly List<Dialog> _dialogs = new();
        private static readonly List<Intent> _startedIntents = new();
        private static readonly List<string> _toasts = new();
        private static readonly List<string> _permissionRequests = new();
        private static readonly HashSet<string> _granted = new()
        {
            Android.Manifest.Permission.Internet, Android.Manifest.Permission.AccessNetworkState, Android.Manifest.Permission.AccessWifiState, Android.Manifest.Permission.Vibrate,
        };
        private static string _packageName, _versionName, _dataFolder;
        private static long? _versionCode;
        private static List<string> _requestedPermissions;
        private static XDocument _manifest;
        private static bool _manifestRead;

        #region The installed app

        /// <summary>The app's assembly (set by StartMainActivity); its receivers and services get pushes.</summary>
        public static Assembly AppAssembly { get; set; }

        private static XDocument Manifest
        {
            get
            {
                if (_manifestRead) return _manifest;
                _manifestRead = true;
                foreach (var dir in new[] { AppContext.BaseDirectory, Path.GetDirectoryName(Android.Content.Res.ResourceTable.ResourcesFolder.TrimEnd('/', '\\')) })
                {
                    var file = dir == null ? null : Path.Combine(dir, "AndroidManifest.xml");
                    if (file != null && File.Exists(file)) { try { _manifest = XDocument.Load(file); } catch (System.Xml.XmlException) { } break; }
                }
                return _manifest;
            }
        }

        private static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";

        /// <summary>The package name: set, else the manifest's, else the main activity's namespace in lower case.</summary>
        public static string PackageName
        {
            get => _packageName ??= (string)Manifest?.Root?.Attribute("package") ?? MainActivityType(AppAssembly)?.Namespace?.ToLowerInvariant() ?? "app";
            set => _packageName = value;
        }

        /// <summary>The app's version name: set, else the manifest's android:versionName, else "1.0".</summary>
        public static string VersionName
        {
            get => _versionName ??= (string)Manifest?.Root?.Attribute(AndroidNs + "versionName") ?? "1.0";
            set => _versionName = value;
        }

        public static long VersionCode
        {
            get => _versionCode ??= long.TryParse((string)Manifest?.Root?.Attribute(AndroidNs + "versionCode"), out var v) ? v : 1;
            set => _versionCode = value;
        }

        public static bool Debuggable { get; set; }

        /// <summary>The manifest's uses-permission names.</summary>
        public static IList<string> RequestedPermissions
        {
            get => _requestedPermissions ??= Manifest?.Root?.Elements("uses-permission").Select(e => (string)e.Attribute(AndroidNs + "name")).Where(n => n != null).ToList() ?? new List<string>();
            set => _requestedPermissions = value?.ToList();
        }

        /// <summary>The device's disk for the app (cache/, files/): a fresh temp folder per run unless set.</summary>
        public static string DataFolder
        {
            get { lock (_sync) return _dataFolder ??= Path.Combine(Path.GetTempPath(), "standin-device-" + System.Environment.ProcessId + "-" + Guid.NewGuid().ToString("N").Substring(0, 6)); }
            set { lock (_sync) _dataFolder = value; }
        }

        internal static Java.IO.File Folder(string name)
        {
            var path = Path.Combine(DataFolder, name);
            Directory.CreateDirectory(path);
            return new Java.IO.File(path);
        }

        #endregion

        #region Main thread

        /// <summary>Makes the calling thread the app's main thread (its looper and SynchronizationContext).</summary>
        public static void Prepare()
        {
            // Also when another SynchronizationContext was put on the thread (a test framework does, per test).
            if (Looper.MainLooper.Thread != System.Threading.Thread.CurrentThread || System.Threading.SynchronizationContext.Current != Looper.MainLooper.SynchronizationContext) Looper.PrepareMainLooper();
        }

        /// <summary>Runs the main looper until the app is idle (see Looper.RunUntilIdle).</summary>
        public static bool RunUntilIdle(int quietMs = 2500, int timeoutMs = 60000, int settleMs = 600) { Prepare(); return Looper.RunUntilIdle(quietMs, timeoutMs, settleMs); }

        #endregion

        #region Activities

        public static Type MainActivityType(Assembly app)
        {
            if (app == null) return null;
            Type[] types;
            try { types = app.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
            return types.FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t) && t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
        }

        /// <summary>Launches the app: its [Activity(MainLauncher = true)] class with the MAIN/LAUNCHER intent.</summary>
        public static Activity StartMainActivity(Assembly app)
        {
            AppAssembly = app;
            var type = MainActivityType(app) ?? throw new InvalidOperationException("The app declares no [Activity(MainLauncher = true)]");
            var intent = new Intent(Intent.ActionMain).AddCategory(Intent.CategoryLauncher).SetComponent(new ComponentName(PackageName, type.FullName) { ManagedType = type });
            return Launch(type, intent);
        }

        public static T StartActivity<T>(Intent intent = null) where T : Activity => (T)Launch(typeof(T), intent ?? new Intent(Application.Instance, typeof(T)));

        /// <summary>The activities from bottom to top.</summary>
        public static IReadOnlyList<Activity> Activities { get { lock (_sync) return _activities.ToList(); } }

        public static Activity TopActivity { get { lock (_sync) return _activities.LastOrDefault(); } }

        /// <summary>True while the app's task is in the background (MoveTaskToBack, or every activity finished).</summary>
        public static bool InBackground { get; private set; }

        private static Activity Launch(Type type, Intent intent)
        {
            Prepare();
            var top = TopActivity;
            var launchMode = type.GetCustomAttribute<ActivityAttribute>()?.LaunchMode ?? LaunchMode.Multiple;
            if (top != null && top.GetType() == type && !InBackground && (launchMode == LaunchMode.SingleTop || intent.Flags.HasFlag(ActivityFlags.SingleTop)))
            {
                top.PerformPause();
                top.PerformNewIntent(intent);
                top.PerformResume();
                return top;
            }
            if (top != null && InBackground && top.GetType() == type && (launchMode == LaunchMode.SingleTop || intent.Flags.HasFlag(ActivityFlags.SingleTop)))
            {
                top.PerformNewIntent(intent);
                BringToFront();
                return top;
            }
            if (top != null && !InBackground) top.PerformPause();
            var activity = (Activity)Activator.CreateInstance(type, nonPublic: true);
            activity.Intent = intent;
            lock (_sync) _activities.Add(activity);
            InBackground = false;
            activity.PerformCreate(null);
            activity.PerformStart();
            activity.PerformResume();
            if (top != null && top.State != LifecycleState.Created) top.PerformStop();
            return activity;
        }

        /// <summary>Brings the app's task back to the front (after MoveTaskToBack): OnRestart, OnStart, OnResume.</summary>
        public static void BringToFront()
        {
            var top = TopActivity;
            if (top == null || !InBackground) return;
            InBackground = false;
            top.PerformRestart();
            top.PerformResume();
        }

        internal static bool MoveTaskToBack(Activity activity)
        {
            if (InBackground) return true;
            InBackground = true;
            var top = TopActivity;
            if (top == null) return false;
            top.PerformPause();
            top.PerformStop();
            return true;
        }

        internal static void FinishActivity(Activity activity)
        {
            bool wasTop;
            lock (_sync)
            {
                if (!_activities.Contains(activity)) return;
                wasTop = _activities.LastOrDefault() == activity;
            }
            foreach (var d in Dialogs.Where(d => d.Context == activity)) d.Dismiss();
            if (activity.State == LifecycleState.Resumed) activity.PerformPause();
            if (activity.State == LifecycleState.Started) activity.PerformStop();
            lock (_sync) _activities.Remove(activity);
            var next = TopActivity;
            if (wasTop && next != null && !InBackground) { next.PerformRestart(); next.PerformResume(); }
            activity.PerformDestroy();
            if (next == null) InBackground = true;
        }

        /// <summary>Intents the app started that no activity of its own takes (browser, dialer, settings, market ...), oldest first.</summary>
        public static IReadOnlyList<Intent> StartedIntents { get { lock (_sync) return _startedIntents.ToList(); } }

        /// <summary>Whether the phone has an app for an outside intent; default: web, tel, mailto, geo links, the dialer, settings and pickers (no market app).</summary>
        public static Func<Intent, bool> CanHandle { get; set; } = intent =>
        {
            var scheme = intent.Data?.Scheme;
            if (intent.Action == Intent.ActionView) return scheme is "http" or "https" or "tel" or "mailto" or "geo" or "content" or "file";
            return true;
        };

        /// <summary>The answer of an outside activity started for a result (e.g. a picked image: Ok with data = file URI); default Canceled.</summary>
        public static Func<Intent, (Result Code, Intent Data)> AnswerActivityForResult { get; set; } = intent => (Result.Canceled, null);

        private static Type FindActivityType(Intent intent)
        {
            var c = intent?.Component;
            if (c == null) return null;
            if (c.ManagedType != null && typeof(Activity).IsAssignableFrom(c.ManagedType)) return c.ManagedType;
            if (c.ClassName == null) return null;
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                var t = asm.GetType(c.ClassName, false);
                if (t != null && typeof(Activity).IsAssignableFrom(t)) return t;
            }
            return null;
        }

        internal static void StartActivity(Context context, Intent intent, Bundle options)
        {
            var type = FindActivityType(intent);
            if (type != null)
            {
                Looper.MainLooper.Post(() => Launch(type, intent));
                return;
            }
            lock (_sync) _startedIntents.Add(intent);
            if (!CanHandle(intent)) throw new ActivityNotFoundException("No Activity found to handle " + intent);
        }

        internal static void StartActivityForResult(Activity activity, Intent intent, int requestCode)
        {
            StartActivity(activity, intent, null);
            var (code, data) = AnswerActivityForResult(intent);
            Looper.MainLooper.Post(() => activity.PerformActivityResult(requestCode, code, data));
        }

        /// <summary>Starts an outside intent for a result and hands the device's answer to the callback (AndroidX ActivityResultLauncher).</summary>
        internal static void LaunchForResult(Intent intent, Action<Result, Intent> callback)
        {
            lock (_sync) _startedIntents.Add(intent);
            if (!CanHandle(intent)) throw new ActivityNotFoundException("No Activity found to handle " + intent);
            var (code, data) = AnswerActivityForResult(intent);
            Looper.MainLooper.Post(() => callback(code, data));
        }

        #endregion

        #region Permissions

        /// <summary>The user's answer to a runtime permission request (default: granted).</summary>
        public static Func<string, bool> PermissionAnswer { get; set; } = permission => true;

        /// <summary>Every permission the app asked for, in order.</summary>
        public static IReadOnlyList<string> PermissionRequests { get { lock (_sync) return _permissionRequests.ToList(); } }

        public static void Grant(string permission) { lock (_sync) _granted.Add(permission); }

        public static void Revoke(string permission) { lock (_sync) _granted.Remove(permission); }

        internal static bool IsGranted(string permission) { lock (_sync) return _granted.Contains(permission); }

        internal static void RequestPermissions(Activity activity, string[] permissions, int requestCode)
        {
            lock (_sync) _permissionRequests.AddRange(permissions);
            Looper.MainLooper.Post(() =>
            {
                var results = new Permission[permissions.Length];
                for (int i = 0; i < permissions.Length; i++)
                {
                    bool granted = IsGranted(permissions[i]) || PermissionAnswer(permissions[i]);
                    if (granted) Grant(permissions[i]);
                    results[i] = granted ? Permission.Granted : Permission.Denied;
                }
                activity.OnRequestPermissionsResult(requestCode, permissions, results);
            });
        }

        #endregion

        #region Services, content, broadcasts

        internal static Java.Lang.Object GetSystemService(string name) => name switch
        {
            Context.InputMethodService => InputMethodManager.Instance,
            Context.LocationService => LocationManager.Instance,
            Context.NotificationService => NotificationManager.Instance,
            Context.LayoutInflaterService => LayoutInflater.From(Application.Instance),
            _ => null,
        };

        /// <summary>Opens content the phone offers: by default file paths and file: URIs.</summary>
        public static Func<Android.Net.Uri, Stream> ContentProvider { get; set; } = uri =>
        {
            var path = uri.Scheme == "file" ? uri.Path : uri.Scheme == null ? uri.ToString() : null;
            return path != null && File.Exists(path) ? File.OpenRead(path) : null;
        };

        internal static Stream OpenContent(Android.Net.Uri uri) => uri == null ? null : ContentProvider(uri);

        internal static string ContentType(Android.Net.Uri uri)
        {
            var ext = Path.GetExtension(uri?.Path ?? uri?.ToString() ?? "").ToLowerInvariant();
            return ext switch { ".png" => "image/png", ".jpg" or ".jpeg" => "image/jpeg", ".gif" => "image/gif", ".webp" => "image/webp", _ => null };
        }

        private static IEnumerable<Type> AppTypes()
        {
            var assemblies = AppAssembly != null ? new[] { AppAssembly } : AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic && a != typeof(DeviceHost).Assembly);
            foreach (var a in assemblies)
            {
                Type[] types;
                try { types = a.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
                foreach (var t in types) yield return t;
            }
        }

        /// <summary>Hands a broadcast to the app's receivers whose [IntentFilter] names its action (on the main looper).</summary>
        internal static void SendBroadcast(Context context, Intent intent)
        {
            foreach (var t in AppTypes().Where(t => typeof(BroadcastReceiver).IsAssignableFrom(t) && !t.IsAbstract))
            {
                if (!t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions?.Contains(intent.Action) == true)) continue;
                var receiver = (BroadcastReceiver)Activator.CreateInstance(t, nonPublic: true);
                Looper.MainLooper.Post(() => receiver.OnReceive(context ?? Application.Instance, intent));
            }
        }

        internal static ComponentName StartService(Context context, Intent intent) => intent?.Component;

        /// <summary>
        /// Delivers a push as Google Play services does: the c2dm RECEIVE broadcast (extras gcm.notification.title/body plus
        /// the data pairs) to the app's receivers, and the intent to its FirebaseMessagingService.
        /// </summary>
        public static void DeliverPush(string title, string body, IDictionary<string, string> data = null)
        {
            var intent = new Intent("com.google.android.c2dm.intent.RECEIVE");
            if (title != null) intent.PutExtra("gcm.notification.title", title);
            if (body != null) intent.PutExtra("gcm.notification.body", body);
            if (data != null) foreach (var kv in data) intent.PutExtra(kv.Key, kv.Value);
            intent.PutExtra("from", Firebase.Messaging.FirebaseMessaging.SenderId);
            SendBroadcast(Application.Instance, intent);
            foreach (var t in AppTypes().Where(t => typeof(Firebase.Messaging.FirebaseMessagingService).IsAssignableFrom(t) && !t.IsAbstract))
            {
                var service = (Firebase.Messaging.FirebaseMessagingService)Activator.CreateInstance(t, nonPublic: true);
                var copy = new Intent(intent).SetAction("com.google.firebase.MESSAGING_EVENT");
                Looper.MainLooper.Post(() => service.Deliver(copy));
            }
        }

        /// <summary>The notifications on the shade.</summary>
        public static IReadOnlyList<PostedNotification> Notifications => NotificationManager.Posted;

        /// <summary>Taps a notification: its content intent is sent (a single-top activity on top gets OnNewIntent).</summary>
        public static void TapNotification(PostedNotification notification) => NotificationManager.Tap(notification);

        /// <summary>A new fix from the phone's location providers (told to the app's location listeners).</summary>
        public static void SetLocation(double latitude, double longitude) => LocationManager.Instance.SetLocation(latitude, longitude);

        /// <summary>Turns the phone's location providers on or off (default on).</summary>
        public static void SetLocationEnabled(bool enabled) => LocationManager.Instance.Enabled = enabled;

        #endregion

        #region Screen

        internal static void AddDialog(Dialog dialog) { lock (_sync) { _dialogs.Remove(dialog); _dialogs.Add(dialog); } }

        internal static void RemoveDialog(Dialog dialog) { lock (_sync) _dialogs.Remove(dialog); }

        /// <summary>The dialogs and bottom sheets on the screen, bottom to top.</summary>
        public static IReadOnlyList<Dialog> Dialogs { get { lock (_sync) return _dialogs.ToList(); } }

        /// <summary>The windows' root views on the screen, bottom to top: the top activity's, then each dialog's.</summary>
        public static IReadOnlyList<View> Roots
        {
            get
            {
                var roots = new List<View>();
                var top = TopActivity;
                if (top != null && !InBackground) roots.Add(top.Window.DecorView);
                roots.AddRange(Dialogs.Select(d => d.Window.DecorView));
                return roots;
            }
        }

        internal static void AddToast(string text) { lock (_sync) _toasts.Add(text); }

        /// <summary>The toasts shown since the last call.</summary>
        public static IReadOnlyList<string> TakeToasts() { lock (_sync) { var t = _toasts.ToList(); _toasts.Clear(); return t; } }

        /// <summary>The window a view is in, or null.</summary>
        public static Window WindowOf(View view) => (view?.RootView as Window.DecorViewGroup)?.Window;

        /// <summary>Finds a visible view by its id's name (the topmost window first), or null.</summary>
        public static View FindView(string idName)
        {
            foreach (var root in Roots.Reverse())
            {
                var found = Walk(root).FirstOrDefault(v => v.IsShown && Android.Content.Res.ResourceTable.GetName(v.Id) == idName);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>The view with the id's name inside the item at a position of a list (the item's own view when idName is null), or null.</summary>
        public static View FindInItem(AndroidX.RecyclerView.Widget.RecyclerView list, int position, string idName = null)
        {
            var item = list?.FindViewHolderForAdapterPosition(position)?.ItemView;
            if (item == null || idName == null) return item;
            return Walk(item).FirstOrDefault(v => Android.Content.Res.ResourceTable.GetName(v.Id) == idName);
        }

        /// <summary>A view and its descendants, depth first.</summary>
        public static IEnumerable<View> Walk(View view)
        {
            yield return view;
            if (view is ViewGroup g)
                foreach (var c in g.Children.ToList())
                    foreach (var v in Walk(c)) yield return v;
        }

        /// <summary>One line for a view: id name, class, then its text, hint, checked state or image.</summary>
        public static string Describe(View v)
        {
            var sb = new StringBuilder();
            sb.Append(Android.Content.Res.ResourceTable.GetName(v.Id) ?? "-").Append(' ').Append(v.GetType().Name);
            if (v is TextView t)
            {
                if (!string.IsNullOrEmpty(t.Text)) sb.Append(" \"").Append(t.Text.Replace("\n", "\\n")).Append('"');
                else if (!string.IsNullOrEmpty(t.Hint)) sb.Append(" hint=\"").Append(t.Hint).Append('"');
            }
            if (v is CompoundButton cb) sb.Append(cb.Checked ? " [x]" : " [ ]");
            if (JavaVM.Yandex.MapView.Of(v) is { } map) sb.Append(map.Describe());
            if (v is ImageView iv && iv.Drawable != null) sb.Append(" image=").Append(iv.Bitmap != null ? $"bitmap {iv.Bitmap.Width}x{iv.Bitmap.Height}" : iv.Drawable.ToString());
            if (v is ProgressBar pb && !pb.Indeterminate) sb.Append(" progress=").Append(pb.Progress).Append('/').Append(pb.Max);
            if (!v.Enabled) sb.Append(" (disabled)");
            if (v.IsFocused) sb.Append(" (focused)");
            return sb.ToString();
        }

        /// <summary>The screen as text: each window's visible views, one a line, indented by depth.</summary>
        public static string DescribeScreen()
        {
            var sb = new StringBuilder();
            foreach (var root in Roots)
            {
                sb.AppendLine(root == TopActivity?.Window.DecorView ? "[activity " + TopActivity.GetType().Name + "]" : "[dialog]");
                Append(sb, root, 0);
            }
            return sb.ToString();
        }

        private static void Append(StringBuilder sb, View v, int depth)
        {
            if (v.Visibility != ViewStates.Visible) return;
            sb.Append(' ', depth * 2);
            if (v.Parent is AndroidX.RecyclerView.Widget.RecyclerView list) sb.Append('#').Append(list.GetChildAdapterPosition(v)).Append(' ');
            sb.AppendLine(Describe(v));
            if (v is ViewGroup g) foreach (var c in g.Children.ToList()) Append(sb, c, depth + 1);
        }

        #endregion

        #region Input

        /// <summary>
        /// A tap (Down then Up) on a view, at (x, y) or its middle. The touch goes to the view, else to the nearest parent
        /// that takes it, as on Android. False when the window takes no touches (NotTouchable) or nothing took the tap.
        /// A dialog on top is modal: a tap on a window below it lands outside the dialog, which cancels it when it is
        /// cancelable and canceled on touch outside (a bottom sheet is), and reaches nothing else.
        /// </summary>
        public static bool Tap(View view, float? x = null, float? y = null)
        {
            var window = WindowOf(view);
            var top = Dialogs.LastOrDefault();
            if (top != null && window != top.Window)
            {
                if (top.Cancelable && top.CanceledOnTouchOutside) top.Cancel();
                return false;
            }
            if (window != null && !window.IsTouchable) return false;
            if (!view.IsShown) return false;
            long t = SystemClock.UptimeMillis();
            float px = x ?? view.X + view.Width / 2f, py = y ?? view.Y + view.Height / 2f;
            var down = MotionEvent.Obtain(t, t, MotionEventActions.Down, px, py, MetaKeyStates.None);
            var up = MotionEvent.Obtain(t, t + 80, MotionEventActions.Up, px, py, MetaKeyStates.None);
            // A parent that intercepts the touch (from the top down) takes it instead.
            var chain = new List<View>();
            for (var v = view.Parent as View; v != null; v = v.Parent as View) chain.Insert(0, v);
            foreach (var g in chain.OfType<ViewGroup>())
            {
                if (g.DisallowIntercept || !g.OnInterceptTouchEvent(down)) continue;
                if (!g.DispatchToSelf(down)) return false;
                g.DispatchToSelf(up);
                return true;
            }
            if (view.DispatchTouchEvent(down)) { view.DispatchTouchEvent(up); return true; }
            // Else the nearest parent that takes it, as its own touch.
            for (var v = view.Parent as View; v != null; v = v.Parent as View)
            {
                if (!v.DispatchToSelf(down)) continue;
                v.DispatchToSelf(up);
                return true;
            }
            return false;
        }

        /// <summary>Types text as the soft keyboard does: the view is tapped (focused), then each character goes in at the cursor of the focused text field.</summary>
        public static void Type(View view, string text)
        {
            ArgumentNullException.ThrowIfNull(view);
            if (view is DatePicker dp && DateTime.TryParse(text, out var date)) { dp.UpdateDate(date.Year, date.Month - 1, date.Day); return; }
            if (view is TimePicker tp && TimeSpan.TryParse(text, out var time))
            {
                // A minute spinner with labels (e.g. 00, 10 ... 50) takes the index of the last label not after the minute.
                var labels = (tp.FindViewById(Android.Resource.Id.Minute) as NumberPicker)?.DisplayedValues;
                tp.Hour = time.Hours;
                tp.Minute = labels == null ? time.Minutes : Math.Max(0, Array.FindLastIndex(labels, l => int.TryParse(l, out int m) && m <= time.Minutes));
                return;
            }
            if (view is NumberPicker np && int.TryParse(text, out int n)) { np.Value = n; return; }
            if (!view.IsFocused) { Tap(view); view.RequestFocus(); }
            foreach (char c in text)
            {
                var target = View.FocusedView as EditText ?? view as EditText;
                if (target == null) return;
                var e = target.EditableText;
                int at = Math.Clamp(target.SelectionEnd, 0, e.Length());
                // The typed character goes through the field's input filters first (e.g. a length limit), as on Android.
                Java.Lang.ICharSequence typed = new Java.Lang.String(c.ToString());
                foreach (var f in target.GetFilters()) typed = f.FilterFormatted(typed, 0, typed.Length(), e, at, at) ?? typed;
                e.Insert(at, typed.ToString());
                Looper.RunUntilIdle(quietMs: 50, timeoutMs: 2000, settleMs: 0);
            }
        }

        /// <summary>A key press (Down, Up) on the focused view (or the given one): Del deletes before the cursor, Enter runs the IME action, unless a key listener took it.</summary>
        public static void PressKey(Keycode key, View view = null)
        {
            view ??= View.FocusedView;
            if (view == null) return;
            bool handled = view.DispatchKeyEvent(new KeyEvent(KeyEventActions.Down, key));
            view.DispatchKeyEvent(new KeyEvent(KeyEventActions.Up, key));
            if (handled) return;
            if (key == Keycode.Del && view is EditText et && et.SelectionEnd > 0) et.EditableText.Delete(et.SelectionEnd - 1, et.SelectionEnd);
            if (key == Keycode.Enter && view is TextView tv) tv.OnEditorAction(tv.ImeOptions == ImeAction.Unspecified ? ImeAction.Done : tv.ImeOptions);
        }

        /// <summary>Taps a clickable span of a text view's text (the n-th one).</summary>
        public static bool TapSpan(TextView view, int index = 0)
        {
            if (view.SpannedText is not Android.Text.SpannedText spanned) return false;
            var span = spanned.Spans.Select(s => s.What).OfType<Android.Text.Style.ClickableSpan>().ElementAtOrDefault(index);
            span?.OnClick(view);
            return span != null;
        }

        /// <summary>The back key: the top dialog gets it, else the top activity (its OnBackPressedDispatcher).</summary>
        public static void Back()
        {
            if (InBackground) return;
            var dialog = Dialogs.LastOrDefault();
            if (dialog != null) { dialog.OnBackPressed(); return; }
            TopActivity?.PerformBackPressed();
        }

        #endregion
    }
}
