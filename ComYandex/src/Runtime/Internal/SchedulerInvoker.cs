/*
 * Wraps the Java Scheduler class, a sealed subclass of Android's Handler, with a no-argument
 * constructor and a Schedule method that takes two long values. The constructor creates the Java
 * object through the shared _members table and binds it to this instance. Schedule then passes its
 * two longs to the Java schedule method on that object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Runtime.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.runtime.internal']/class[@name='Scheduler']"
	[global::Android.Runtime.Register ("com/yandex/runtime/internal/Scheduler", DoNotGenerateAcw=true)]
	public sealed class Scheduler : global::Android.OS.Handler {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1908:AvoidTypeNamesInParameters", Justification = "Reduce aggregate size of large Xamarin.Android applications.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1908:AvoidTypeNamesInParameters", Justification = "Reduce aggregate size of large Xamarin.Android applications.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java Scheduler. Because it is internal, only code in this assembly can
		/// wrap raw references this way.
		/// </summary>
		internal Scheduler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/runtime/internal/Scheduler", typeof (global::Com.Yandex.Runtime.Internal.Scheduler));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.runtime.internal']/class[@name='Scheduler']/constructor[@name='Scheduler' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Scheduler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A set handle means a Java instance is already bound, so none is created here.
			if (Handle != IntPtr.Zero)
				return;


			// There are no arguments, so null stands in for the argument array. SetHandle takes
			// over the new object's local reference before FinishCreateInstance completes
			// construction.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.internal']/class[@name='Scheduler']/method[@name='schedule' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("schedule", "(JJ)V", "")]
		public unsafe void Schedule (long nativeCptr, long delay)
		{
			// Both arguments are longs, so nothing needs a local reference, a deletion or
			// KeepAlive.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (nativeCptr);
			__args [1] = new JniArgumentValue (delay);
			// Calls schedule on this object's Java instance. nativeCptr and delay are passed
			// through unchanged.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("schedule.(JJ)V", this, __args);
		}

	}
}
