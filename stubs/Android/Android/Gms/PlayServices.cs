// Stand-in of Google Play services (Xamarin.GooglePlayServices.Base/Basement/Tasks): the stand-in device has them
// (DeviceHost may say it has not); a Task completes on the main looper and AsAsync hands its result to an await.
using System;
using Android.Content;
using Android.OS;

namespace Android.Gms.Common
{
    public partial class ConnectionResult : Java.Lang.Object
    {
        public const int Success = 0;
        public const int ServiceMissing = 1;
    }

    public partial class GoogleApiAvailability : Java.Lang.Object
    {
        public static GoogleApiAvailability Instance { get; } = new GoogleApiAvailability();

        /// <summary>Set by the device: false makes Play services missing.</summary>
        public static bool Available { get; set; } = true;

        public int IsGooglePlayServicesAvailable(Context context) => Available ? ConnectionResult.Success : ConnectionResult.ServiceMissing;
    }
}

namespace Android.Gms.Tasks
{
    public partial class Task : Java.Lang.Object
    {
        private readonly System.Threading.Tasks.TaskCompletionSource<Java.Lang.Object> _tcs = new(System.Threading.Tasks.TaskCreationOptions.RunContinuationsAsynchronously);

        public Java.Lang.Object Result => _tcs.Task.Result;
        internal System.Threading.Tasks.Task<Java.Lang.Object> Inner => _tcs.Task;

        /// <summary>A task that completes with the result on the main looper, as Play services do.</summary>
        public static Task FromResult(Java.Lang.Object result)
        {
            var t = new Task();
            Looper.MainLooper.Post(() => t._tcs.TrySetResult(result));
            return t;
        }
    }
}

namespace Android.Gms.Extensions
{
    public static partial class TasksExtensions
    {
        public static async System.Threading.Tasks.Task<TResult> AsAsync<TResult>(this Android.Gms.Tasks.Task task) where TResult : Java.Lang.Object
            => (TResult)await task.Inner;

        public static System.Threading.Tasks.Task AsAsync(this Android.Gms.Tasks.Task task) => task.Inner;
    }
}
