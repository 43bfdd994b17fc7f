/*
 * Exposes a Java logging callback interface to .NET, so .NET code can implement or call Log, which
 * takes an int, two strings and a Throwable.
 */
using System;
using Android.Runtime;

namespace Com.Evernote.Android.Job.Patched.Internal.Util
{
    [global::Android.Runtime.Register ("com/evernote/android/job/patched/internal/util/JobLogger", "", "Com.Evernote.Android.Job.Patched.Internal.Util.IJobLoggerInvoker")]
    public interface IJobLogger : IJavaObject {

        /// <summary>
        /// The JNI signature (ILjava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V reads as
        /// int, String, String, Throwable, returning void.
        /// </summary>
        [Register ("log", "(ILjava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetLog_ILjava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Evernote.Android.Job.Patched.Internal.Util.IJobLoggerInvoker, AppAndroidYandexMapLite")]
        void Log (int p0, string p1, string p2, global::Java.Lang.Throwable p3);

    }
}
