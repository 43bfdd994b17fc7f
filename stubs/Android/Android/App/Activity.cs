// Stand-in of Android.App.Activity and Application (Mono.Android): a window with the app's content, taken through
// Android's lifecycle by the stand-in device (DeviceHost): OnCreate, OnStart, OnResume; OnPause, OnStop, OnDestroy.
using System;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    public enum Result { Canceled = 0, Ok = -1, FirstUser = 1 }

    internal enum LifecycleState { Initialized, Created, Started, Resumed, Destroyed }

    public partial class Application : ContextWrapper
    {
        private static Application _instance;

        public Application() { }
        protected Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>The process's application object (the device makes a plain one when the app declares none).</summary>
        public static Application Instance { get { lock (typeof(Application)) return _instance ??= new Application(); } internal set { lock (typeof(Application)) _instance = value; } }

        public static Context Context => Instance;

        public virtual void OnCreate() { }
    }

    public partial class Activity : ContextThemeWrapper
    {
        private Window _window;

        public Activity() { }
        protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        internal LifecycleState State { get; set; }

        public Intent Intent { get; set; }
        public Window Window => _window ??= new Window(this);
        public bool IsFinishing { get; private set; }
        public bool IsDestroyed => State == LifecycleState.Destroyed;
        public LayoutInflater LayoutInflater => LayoutInflater.From(this);
        public View CurrentFocus => Window.CurrentFocus;
        public Application Application => Application.Instance;
        public ComponentName ComponentName => new ComponentName(PackageName, GetType().FullName) { ManagedType = GetType() };
        public Activity Parent => null;
        public string Title { get; set; }
        public Result ResultCode { get; private set; }

        public virtual void SetContentView(int layoutResID) => Window.SetContentView(layoutResID);
        public virtual void SetContentView(View view) => Window.SetContentView(view);
        public View FindViewById(int id) => Window.FindViewById(id);
        public T FindViewById<T>(int id) where T : View => Window.FindViewById<T>(id);

        /// <summary>Runs at once on the main thread, else queues the action on the main looper.</summary>
        public void RunOnUiThread(Action action)
        {
            if (Looper.IsMainThread) action();
            else Looper.MainLooper.Post(action);
        }

        public void StartActivityForResult(Intent intent, int requestCode) => DeviceHost.StartActivityForResult(this, intent, requestCode);

        /// <summary>
        /// The device pauses, stops and destroys the activity inside this call, while on Android
        /// those callbacks come later, after finish returns.
        /// </summary>
        public virtual void Finish() { IsFinishing = true; DeviceHost.FinishActivity(this); }

        /// <summary>Sends the task to the background: the device records it and the activity is stopped (not destroyed).</summary>
        public bool MoveTaskToBack(bool nonRoot) => DeviceHost.MoveTaskToBack(this);

        public virtual void OnBackPressed() => Finish();

        public void RequestPermissions(string[] permissions, int requestCode) => DeviceHost.RequestPermissions(this, permissions, requestCode);

        /// <summary>
        /// A subclass that skips base.OnCreate or another base lifecycle call goes unnoticed here,
        /// whereas Android throws SuperNotCalledException.
        /// </summary>
        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnPostCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnRestart() { }
        protected virtual void OnResume() { }
        protected virtual void OnPostResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnStop() { }
        protected virtual void OnDestroy() { }
        protected virtual void OnNewIntent(Intent intent) { }
        protected virtual void OnSaveInstanceState(Bundle outState) { }
        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }
        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults) { }
        public virtual void OnConfigurationChanged(Configuration newConfig) { }
        public virtual void OnLowMemory() { }
        public virtual void OnAttachedToWindow() { }

        // The device drives these; subclasses in the stand-in (FragmentActivity) hang their fragments' lifecycle on them.
        internal virtual void PerformCreate(Bundle savedInstanceState) { OnCreate(savedInstanceState); State = LifecycleState.Created; OnPostCreate(savedInstanceState); }
        internal virtual void PerformStart() { OnStart(); State = LifecycleState.Started; }
        internal virtual void PerformRestart() { OnRestart(); PerformStart(); }
        internal virtual void PerformResume() { OnResume(); State = LifecycleState.Resumed; OnPostResume(); }
        internal virtual void PerformPause() { OnPause(); State = LifecycleState.Started; }
        internal virtual void PerformStop() { OnStop(); State = LifecycleState.Created; }
        internal virtual void PerformDestroy() { OnDestroy(); State = LifecycleState.Destroyed; }
        internal void PerformNewIntent(Intent intent) => OnNewIntent(intent);
        internal void PerformActivityResult(int requestCode, Result resultCode, Intent data) => OnActivityResult(requestCode, resultCode, data);
        internal virtual bool PerformBackPressed() { OnBackPressed(); return true; }
    }
}
