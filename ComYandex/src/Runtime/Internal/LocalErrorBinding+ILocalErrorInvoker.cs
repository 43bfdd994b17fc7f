/*
 * LocalErrorBinding is the managed peer of a Java error class and extends ErrorBinding. Every
 * member here reads the static _members, which is bound to the LocalErrorBinding Java class, so
 * this type reports its own class and members instead of inheriting ErrorBinding's. A new instance
 * is either wrapped around an existing Java reference or created in Java from a NativeObject.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Runtime.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.runtime.internal']/class[@name='LocalErrorBinding']"
	[global::Android.Runtime.Register ("com/yandex/runtime/internal/LocalErrorBinding", DoNotGenerateAcw=true)]
	public class LocalErrorBinding : global::Com.Yandex.Runtime.Internal.ErrorBinding, global::Com.Yandex.Runtime.ILocalError {

		/// <summary>
		/// Hides ErrorBinding.class_ref so that this type reports the LocalErrorBinding Java class.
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
			// Returns this type's members so that the runtime resolves through LocalErrorBinding
			// instead of through the base class's members.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Same class handle as class_ref, reported as the threshold in place of
			// ErrorBinding's.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1908:AvoidTypeNamesInParameters", Justification = "Reduce aggregate size of large Xamarin.Android applications.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type paired with the threshold class, taken from the same members object.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this peer takes over
		/// javaReference.
		/// </summary>
		protected LocalErrorBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The base call passes a zero handle with no transfer, leaving the handle unset so this
		/// constructor can create the Java object itself.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/yandex/runtime/NativeObject;)V", "")]
		protected unsafe LocalErrorBinding (NativeObject nativeObject) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early if the handle was set during base construction; otherwise a second
			// Java instance would be created.
			if (Handle != IntPtr.Zero)
				return;


			try {
				// One argument slot, matching the single NativeObject parameter in the JNI
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((nativeObject == null) ? IntPtr.Zero : nativeObject.Handle);
				// Passes GetType() rather than a fixed type, so a managed subclass is created as
				// its own runtime type.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/yandex/runtime/NativeObject;)V", GetType (), __args);
				// Ownership of the new local reference passes to this peer here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments once the handle has
				// been stored.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/yandex/runtime/NativeObject;)V", this, __args);
			} finally {
				// Prevents nativeObject from being collected before the Java constructor has
				// finished reading its handle.
				global::System.GC.KeepAlive (nativeObject);
			}
		}

		/// <summary>
		/// Built once per type from the JNI class name, and read by each override above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/runtime/internal/LocalErrorBinding", typeof (global::Com.Yandex.Runtime.Internal.LocalErrorBinding));

	}
}
