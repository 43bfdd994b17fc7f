/*
 * Wraps the Java DiskWriteAccessErrorBinding class, which extends DiskCorruptErrorBinding and
 * implements IDiskWriteAccessError without adding members of its own. It keeps its own _members
 * table so that class_ref, JniPeerMembers and its constructor resolve against this Java class
 * rather than the base one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Runtime.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.runtime.internal']/class[@name='DiskWriteAccessErrorBinding']"
	[global::Android.Runtime.Register ("com/yandex/runtime/internal/DiskWriteAccessErrorBinding", DoNotGenerateAcw=true)]
	public class DiskWriteAccessErrorBinding : global::Com.Yandex.Runtime.Internal.DiskCorruptErrorBinding, global::Com.Yandex.Runtime.Internal.IDiskWriteAccessError {

		/// <summary>
		/// Hides the base class_ref with this class's own JNI class reference.
		/// </summary>
		internal static new IntPtr class_ref {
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
		/// Wraps an existing Java object. The transfer argument says whether this wrapper takes
		/// over the reference.
		/// </summary>
		protected DiskWriteAccessErrorBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Only subclasses can call this constructor. They build the Java object from a
		/// NativeObject through the (Lcom/yandex/runtime/NativeObject;)V constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/yandex/runtime/NativeObject;)V", "")]
		protected unsafe DiskWriteAccessErrorBinding (NativeObject nativeObject) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java instance is bound, so construction stops
			// here.
			if (Handle != IntPtr.Zero)
				return;


			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null nativeObject is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((nativeObject == null) ? IntPtr.Zero : nativeObject.Handle);
				// The Java object is made for the runtime subclass type and bound with SetHandle.
				// FinishCreateInstance then completes construction, so the peer can be reached
				// while the Java constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/yandex/runtime/NativeObject;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/yandex/runtime/NativeObject;)V", this, __args);
			} finally {
				// Keeps nativeObject reachable until construction completes, since only its raw
				// handle went to Java.
				global::System.GC.KeepAlive (nativeObject);
			}
		}

		/// <summary>
		/// Peer-member table for this Java class, used by class_ref, JniPeerMembers and the
		/// constructor.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/runtime/internal/DiskWriteAccessErrorBinding", typeof (global::Com.Yandex.Runtime.Internal.DiskWriteAccessErrorBinding));

	}
}
