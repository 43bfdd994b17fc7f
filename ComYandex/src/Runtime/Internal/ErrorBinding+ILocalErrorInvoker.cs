/*
 * Wraps the Java ErrorBinding class, an IError implementation whose only added member is IsValid.
 * .NET reads IsValid by calling Java isValid through the shared _members table. When a managed
 * subclass overrides IsValid, Java's isValid calls reach the override through n_IsValid, whose
 * delegate is cached in cb_isValid. Subclasses create the Java object from a NativeObject through
 * the protected constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Runtime.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.runtime.internal']/class[@name='ErrorBinding']"
	[global::Android.Runtime.Register ("com/yandex/runtime/internal/ErrorBinding", DoNotGenerateAcw=true)]
	public class ErrorBinding : global::Java.Lang.Object, global::Com.Yandex.Runtime.IError {

		/// <summary>
		/// Cached marshaling delegate for isValid, created on first request by GetIsValidHandler.
		/// </summary>
		static Delegate cb_isValid;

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
		/// Wraps an existing Java object. The transfer argument says whether this wrapper takes
		/// over the reference.
		/// </summary>
		protected ErrorBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lcom/yandex/runtime/NativeObject;)V", "")]
		protected unsafe ErrorBinding (NativeObject nativeObject) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A set handle means the object is already bound to a Java instance, so no new one is
			// created.
			if (Handle != IntPtr.Zero)
				return;


			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null nativeObject goes to Java as a zero handle.
				__args [0] = new JniArgumentValue ((nativeObject == null) ? IntPtr.Zero : nativeObject.Handle);
				// The Java object is made for the runtime type and bound with SetHandle.
				// FinishCreateInstance then completes construction with the same argument.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/yandex/runtime/NativeObject;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/yandex/runtime/NativeObject;)V", this, __args);
			} finally {
				// Keeps nativeObject alive until construction finishes, since only its raw handle
				// was passed.
				global::System.GC.KeepAlive (nativeObject);
			}
		}

		/// <summary>
		/// This handler is named in the Register attribute on IsValid. The runtime binds the
		/// delegate it returns as the native isValid for overriding subclasses.
		/// </summary>
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValid);
			return cb_isValid;
		}

		/// <summary>
		/// Entry point for Java calls to isValid. It finds the managed peer for the borrowed
		/// receiver and returns its IsValid, which may be a managed override.
		/// </summary>
		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Runtime.Internal.ErrorBinding __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Internal.ErrorBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsValid;
		}

		public virtual unsafe bool IsValid {
			[global::Android.Runtime.Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				const string __id = "isValid.()Z";

				try {
					// For a managed subclass, this calls the Java isValid non-virtually. This way,
					// base.IsValid inside an override reaches Java instead of recursing into
					// itself.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/runtime/internal/ErrorBinding", typeof (global::Com.Yandex.Runtime.Internal.ErrorBinding));

	}
}
