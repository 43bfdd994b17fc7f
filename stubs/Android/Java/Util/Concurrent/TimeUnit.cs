// Stand-in of Java.Util.Concurrent.TimeUnit (Mono.Android): the java.util.concurrent.TimeUnit enum constants.
using System;
using Android.Runtime;
using JavaVM;

namespace Java.Util.Concurrent
{
    [Register("java/util/concurrent/TimeUnit", DoNotGenerateAcw = true)]
    public sealed partial class TimeUnit : Java.Lang.Enum
    {
        internal TimeUnit(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        static TimeUnit Get(string name) => GetObject<TimeUnit>(VM.NewLocalRef(VM.EnumConstant("java/util/concurrent/TimeUnit", name)), JniHandleOwnership.DoNotTransfer);

        /// <summary>
        /// Only these four constants are exposed here; Mono.Android's TimeUnit also has
        /// Nanoseconds, Microseconds and Days.
        /// </summary>
        public static TimeUnit Milliseconds => Get("MILLISECONDS");
        public static TimeUnit Seconds => Get("SECONDS");
        public static TimeUnit Minutes => Get("MINUTES");
        public static TimeUnit Hours => Get("HOURS");

        internal TimeSpan ToTimeSpan(long duration) => Name() switch
        {
            "NANOSECONDS" => TimeSpan.FromTicks(duration / 100),
            "MICROSECONDS" => TimeSpan.FromTicks(duration * 10),
            "MILLISECONDS" => TimeSpan.FromMilliseconds(duration),
            "SECONDS" => TimeSpan.FromSeconds(duration),
            "MINUTES" => TimeSpan.FromMinutes(duration),
            "HOURS" => TimeSpan.FromHours(duration),
            _ => TimeSpan.FromDays(duration),
        };
    }
}
