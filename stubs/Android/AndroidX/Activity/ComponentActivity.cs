// Stand-in of AndroidX.Activity (Xamarin.AndroidX.Activity): ComponentActivity with its OnBackPressedDispatcher
// (the last enabled callback gets the back key, else the activity finishes), ComponentDialog, and the activity-result
// API (the outside activity's answer comes from the device, DeviceHost.AnswerActivityForResult).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Runtime;

namespace AndroidX.Activity
{
    public partial class ComponentActivity : AndroidX.Core.App.ComponentActivity
    {
        private OnBackPressedDispatcher _dispatcher;

        public ComponentActivity() { }
        protected ComponentActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public OnBackPressedDispatcher OnBackPressedDispatcher => _dispatcher ??= new OnBackPressedDispatcher(() => base.OnBackPressed());

        public override void OnBackPressed() => OnBackPressedDispatcher.OnBackPressed();

        public Result.ActivityResultLauncher RegisterForActivityResult(Result.Contract.ActivityResultContract contract, Result.IActivityResultCallback callback)
            => new Result.ActivityResultLauncher(this, contract, callback);
    }

    public sealed partial class OnBackPressedDispatcher : Java.Lang.Object
    {
        private readonly List<OnBackPressedCallback> _callbacks = new();
        private readonly Action _fallback;

        internal OnBackPressedDispatcher(Action fallback) { _fallback = fallback; }

        public void AddCallback(OnBackPressedCallback onBackPressedCallback) { _callbacks.Add(onBackPressedCallback); onBackPressedCallback.Dispatcher = this; }

        /// <summary>
        /// The owner is ignored here, so the callback is active straight away and stays until it is
        /// removed. The library adds the callback only once the owner's lifecycle reaches STARTED,
        /// and removes it when the owner is destroyed.
        /// </summary>
        public void AddCallback(AndroidX.Lifecycle.ILifecycleOwner owner, OnBackPressedCallback onBackPressedCallback) => AddCallback(onBackPressedCallback);

        internal void Remove(OnBackPressedCallback callback) => _callbacks.Remove(callback);

        public void OnBackPressed()
        {
            var callback = _callbacks.LastOrDefault(c => c.Enabled);
            if (callback != null) callback.HandleOnBackPressed();
            else _fallback?.Invoke();
        }
    }

    public abstract partial class OnBackPressedCallback : Java.Lang.Object
    {
        protected OnBackPressedCallback(bool enabled) { Enabled = enabled; }
        public bool Enabled { get; set; }
        internal OnBackPressedDispatcher Dispatcher { get; set; }
        public abstract void HandleOnBackPressed();
        public void Remove() => Dispatcher?.Remove(this);
    }

    public partial class ComponentDialog : Dialog
    {
        private OnBackPressedDispatcher _dispatcher;

        public ComponentDialog(Context context) : base(context) { }
        public ComponentDialog(Context context, int themeResId) : base(context, themeResId) { }

        public OnBackPressedDispatcher OnBackPressedDispatcher => _dispatcher ??= new OnBackPressedDispatcher(() => base.OnBackPressed());

        public override void OnBackPressed() => OnBackPressedDispatcher.OnBackPressed();
    }
}

namespace AndroidX.Core.App
{
    public partial class ComponentActivity : Android.App.Activity, AndroidX.Lifecycle.ILifecycleOwner
    {
        public ComponentActivity() { }
        protected ComponentActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace AndroidX.Lifecycle
{
    public partial interface ILifecycleOwner : IJavaObject { }
}

namespace AndroidX.Activity.Result
{
    public partial interface IActivityResultCallback : IJavaObject
    {
        void OnActivityResult(Java.Lang.Object result);
    }

    public sealed partial class ActivityResult : Java.Lang.Object
    {
        public ActivityResult(int resultCode, Intent data) { ResultCode = resultCode; Data = data; }
        public int ResultCode { get; }
        public Intent Data { get; }
    }

    /// <summary>Starts the contract's intent; the device's answer goes to the callback on the main looper.</summary>
    public partial class ActivityResultLauncher : Java.Lang.Object
    {
        private readonly Context _context;
        private readonly Contract.ActivityResultContract _contract;
        private readonly IActivityResultCallback _callback;

        internal ActivityResultLauncher(Context context, Contract.ActivityResultContract contract, IActivityResultCallback callback)
        {
            _context = context;
            _contract = contract;
            _callback = callback;
        }

        internal Func<Context> ContextSource { get; set; }

        public Contract.ActivityResultContract Contract => _contract;

        public void Launch(Java.Lang.Object input)
        {
            var intent = _contract.CreateIntent(ContextSource?.Invoke() ?? _context, input);
            DeviceHost.LaunchForResult(intent, (code, data) => _callback?.OnActivityResult(_contract.ParseResult((int)code, data)));
        }
    }
}

namespace AndroidX.Activity.Result.Contract
{
    public abstract partial class ActivityResultContract : Java.Lang.Object
    {
        public abstract Intent CreateIntent(Context context, Java.Lang.Object input);
        public abstract Java.Lang.Object ParseResult(int resultCode, Intent intent);
    }

    public sealed partial class ActivityResultContracts : Java.Lang.Object
    {
        public sealed partial class StartActivityForResult : ActivityResultContract
        {
            public override Intent CreateIntent(Context context, Java.Lang.Object input) => (Intent)input;
            public override Java.Lang.Object ParseResult(int resultCode, Intent intent) => new ActivityResult(resultCode, intent);
        }
    }
}
