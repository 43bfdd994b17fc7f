using System;
using Android.Runtime;

namespace Com.Evernote.Android.Job.Patched.Internal.Util {

	/// <summary>
	/// The clock the job library reads its times from.
	/// </summary>
	[Register ("com/evernote/android/job/patched/internal/util/Clock", "", "Com.Evernote.Android.Job.Patched.Internal.Util.IClockInvoker")]
	public partial interface IClock : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
	}
}
