// Stand-in of the phone itself (no Mono.Android counterpart): what the device program (stubs/Device) adds to the host API.
using System;
using Android.OS;

namespace Android.App
{
    public static partial class DeviceHost
    {
        /// <summary>
        /// RunUntilIdle that meanwhile calls watch on the main thread every periodMs, as background work (it never keeps
        /// the app from being idle): the device looks at the screen while the app is busy, e.g. the preloader at the start.
        /// </summary>
        public static bool RunUntilIdle(Action watch, int periodMs = 100)
        {
            Prepare();
            var token = new object();
            bool on = true;
            void Tick()
            {
                if (!on) return;
                watch();
                Looper.MainLooper.Post(Tick, periodMs, token, background: true);
            }
            Looper.MainLooper.Post(Tick, periodMs, token, background: true);
            try { return RunUntilIdle(); }
            finally { on = false; Looper.MainLooper.RemoveWork((work, t) => t == token); }
        }
    }
}
