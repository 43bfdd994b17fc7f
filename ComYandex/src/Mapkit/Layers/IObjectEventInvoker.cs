/*
 * Wraps a Java ObjectEvent so managed code can read its isValid flag, and lets Java read IsValid
 * from a managed implementation through n_IsValid. Construction checks the handle against the
 * ObjectEvent class and keeps a global reference to the object's runtime class for method lookups;
 * Dispose releases it and zeroes the field so a second Dispose does not delete it again.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Layers {
	[global::Android.Runtime.Register ("com/yandex/mapkit/layers/ObjectEvent", DoNotGenerateAcw=true)]
	internal class IObjectEventInvoker : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Layers.IObjectEvent {
		/// <summary>
		/// Concrete class of the wrapped object, not of the ObjectEvent type; the isValid method ID
		/// is looked up on it.
		/// </summary>
		IntPtr class_ref;
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new IObjectEvent GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IObjectEvent> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles whose object is not an ObjectEvent with an InvalidCastException that
		/// names the object's real Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.layers.ObjectEvent"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IObjectEventInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference; it is made global so it outlives this call,
			// then the local one is deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_isValid;
		[Register ("isValid", "()Z", "GetIsValidHandler")]
		public unsafe bool IsValid {
			get {
				// The method ID is fetched on the first read and cached in the instance field.
				if (id_isValid == IntPtr.Zero)
					id_isValid = JNIEnv.GetMethodID (class_ref, "isValid", "()Z");
				return JNIEnv.CallBooleanMethod (base.Handle, id_isValid);
			}
		}

		static Delegate? cb_isValid;
#pragma warning disable 0169
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValid);
			return cb_isValid;
		}

		/// <summary>
		/// Maps the borrowed Java this handle to its managed IObjectEvent and returns its IsValid
		/// as the JNI boolean.
		/// </summary>
		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Layers.IObjectEvent __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Layers.IObjectEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsValid;
		}
#pragma warning restore 0169

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/layers/ObjectEvent", typeof (IObjectEventInvoker));
	}
}
