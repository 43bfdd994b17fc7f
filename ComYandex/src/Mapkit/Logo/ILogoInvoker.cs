/*
 * Lets managed code call, through the ILogo interface, a Java object that implements the Logo
 * interface. Construction checks that the handle really is a Logo, then keeps a global reference
 * to the object's own Java class. IsValid, SetAlignment and SetPadding look up their method IDs
 * against that class on first use, cache them per instance and call through JNIEnv. Dispose
 * releases the class reference, so the invoker must not be used afterwards. The static n_ methods
 * and their handler getters serve the other direction, when Java calls these methods on an object
 * backed by a managed ILogo.
 */
using System;
using Android.Runtime;

namespace Com.Yandex.Mapkit.Logo {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.logo']/interface[@name='Logo']"
	[Register ("com/yandex/mapkit/logo/Logo", DoNotGenerateAcw=true)]
	internal class ILogoInvoker : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Logo.ILogo {
		/// <summary>
		/// Binding for the Java Logo interface; here it serves the instance check and the managed
		/// peer type, not method calls.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/logo/Logo", typeof (ILogoInvoker));

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is owned by this instance and
		/// released in Dispose, and the method IDs below are resolved against it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the object's concrete class rather than the interface, matching where the method
		/// IDs come from.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java handle and returns it typed as ILogo; it hides the base GetObject so
		/// callers get the interface type.
		/// </summary>
		public static new global::Com.Yandex.Mapkit.Logo.ILogo GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Logo.ILogo> (handle, transfer);		}

		/// <summary>
		/// Runs before the base constructor takes the handle. An object that is not a Logo is
		/// rejected with an InvalidCastException that names its actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.logo.Logo"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete keeps a second Dispose from deleting the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ILogoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global one that
			// outlives the current JNI frame, and the local copy is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache for Java calling isValid on a managed implementation.
		/// </summary>
		static Delegate cb_isValid;
#pragma warning disable 0169
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValid);
			return cb_isValid;
		}

		/// <summary>
		/// Finds the managed implementation without taking the caller's reference and returns its
		/// IsValid result to Java.
		/// </summary>
		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Logo.ILogo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsValid;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached on first call; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_isValid;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.logo']/interface[@name='Logo']/method[@name='isValid' and count(parameter)=0]"
		public bool IsValid {
			get {
				// Resolved against the object's concrete class on the first read, then reused.
				if (id_isValid == IntPtr.Zero)
					id_isValid = JNIEnv.GetMethodID (class_ref, "isValid", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isValid);
			}
		}

		static Delegate cb_setAlignment_Lcom_yandex_mapkit_logo_Alignment_;
#pragma warning disable 0169
		static Delegate GetSetAlignment_Lcom_yandex_mapkit_logo_Alignment_Handler ()
		{
			if (cb_setAlignment_Lcom_yandex_mapkit_logo_Alignment_ == null)
				cb_setAlignment_Lcom_yandex_mapkit_logo_Alignment_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAlignment_Lcom_yandex_mapkit_logo_Alignment_);
			return cb_setAlignment_Lcom_yandex_mapkit_logo_Alignment_;
		}

		/// <summary>
		/// Wraps both references without owning them and forwards the call to SetAlignment on the
		/// managed implementation.
		/// </summary>
		static void n_SetAlignment_Lcom_yandex_mapkit_logo_Alignment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Logo.ILogo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Logo.Alignment> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAlignment (p0);
		}
#pragma warning restore 0169

		IntPtr id_setAlignment_Lcom_yandex_mapkit_logo_Alignment_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.logo']/interface[@name='Logo']/method[@name='setAlignment' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.logo.Alignment']]"
		public unsafe void SetAlignment (global::Com.Yandex.Mapkit.Logo.Alignment p0)
		{
			if (id_setAlignment_Lcom_yandex_mapkit_logo_Alignment_ == IntPtr.Zero)
				id_setAlignment_Lcom_yandex_mapkit_logo_Alignment_ = JNIEnv.GetMethodID (class_ref, "setAlignment", "(Lcom/yandex/mapkit/logo/Alignment;)V");
			// The JValue carries the Alignment's handle, or a null reference when p0 is null.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Dispatches virtually on the Java object, so that object's own setAlignment
			// implementation runs.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setAlignment_Lcom_yandex_mapkit_logo_Alignment_, __args);
		}

		static Delegate cb_setPadding_Lcom_yandex_mapkit_logo_Padding_;
#pragma warning disable 0169
		static Delegate GetSetPadding_Lcom_yandex_mapkit_logo_Padding_Handler ()
		{
			if (cb_setPadding_Lcom_yandex_mapkit_logo_Padding_ == null)
				cb_setPadding_Lcom_yandex_mapkit_logo_Padding_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPadding_Lcom_yandex_mapkit_logo_Padding_);
			return cb_setPadding_Lcom_yandex_mapkit_logo_Padding_;
		}

		/// <summary>
		/// Same forwarding as the alignment callback, for SetPadding.
		/// </summary>
		static void n_SetPadding_Lcom_yandex_mapkit_logo_Padding_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Logo.ILogo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Logo.Padding> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPadding (p0);
		}
#pragma warning restore 0169

		IntPtr id_setPadding_Lcom_yandex_mapkit_logo_Padding_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.logo']/interface[@name='Logo']/method[@name='setPadding' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.logo.Padding']]"
		public unsafe void SetPadding (global::Com.Yandex.Mapkit.Logo.Padding p0)
		{
			// Padding method ID, looked up once per invoker and reused.
			if (id_setPadding_Lcom_yandex_mapkit_logo_Padding_ == IntPtr.Zero)
				id_setPadding_Lcom_yandex_mapkit_logo_Padding_ = JNIEnv.GetMethodID (class_ref, "setPadding", "(Lcom/yandex/mapkit/logo/Padding;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_setPadding_Lcom_yandex_mapkit_logo_Padding_, __args);
		}

	}
}
