/*
 * Exposes three integer constants of a Java class as C# constants. The compiler copies them into
 * calling code, so reading them needs no JNI call, and callers must be rebuilt if the values
 * change. Otherwise the class has only the wrapping constructor and the usual peer members. The
 * two service IDs sit 1000 and 1001 above ReservedJobIdRangeStart (2147480000), and that start
 * lies 3647 below int.MaxValue (2147483647).
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evernote.Android.Job.Patched.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobIdsInternal']"
	[global::Android.Runtime.Register ("com/evernote/android/job/patched/internal/JobIdsInternal", DoNotGenerateAcw=true)]
	public sealed class JobIdsInternal : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobIdsInternal']/field[@name='JOB_ID_JOB_RESCHEDULE_SERVICE']"
		[global::Android.Runtime.Register ("JOB_ID_JOB_RESCHEDULE_SERVICE")]
		public const int JobIdJobRescheduleService = (int) 2147481000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobIdsInternal']/field[@name='JOB_ID_PLATFORM_ALARM_SERVICE']"
		[global::Android.Runtime.Register ("JOB_ID_PLATFORM_ALARM_SERVICE")]
		public const int JobIdPlatformAlarmService = (int) 2147481001;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='JobIdsInternal']/field[@name='RESERVED_JOB_ID_RANGE_START']"
		[global::Android.Runtime.Register ("RESERVED_JOB_ID_RANGE_START")]
		public const int ReservedJobIdRangeStart = (int) 2147480000;

		/// <summary>
		/// Used only by the peer members below, since the constants are read without JNI.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evernote/android/job/patched/internal/JobIdsInternal", typeof (JobIdsInternal));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an existing Java reference; there is no public constructor.
		/// </summary>
		internal JobIdsInternal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
