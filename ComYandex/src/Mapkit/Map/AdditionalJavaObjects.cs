/*
 * Gives managed code an IIconSet for a Java object that has no managed class of its own,
 * forwarding each call through raw JNI. The constructor first checks that the handle implements
 * the Java interface, then keeps a global reference to the object's actual runtime class in
 * class_ref. Each method looks up its JNI method ID against that class on first use and caches it
 * per instance. The static n_* callbacks, handed out by the Get*Handler factories, work the other
 * way round: they turn a Java-side call into a call on the managed IIconSet that the native this
 * handle maps to. Dispose releases the class reference.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using System.Diagnostics.CodeAnalysis;

using Android.Runtime;
using Java.Lang;
using Java.Interop;

namespace Com.Yandex.Mapkit.Map
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='IconSet']"
	[global::Android.Runtime.RegisterAttribute("com/yandex/mapkit/map/IconSet", DoNotGenerateAcw=true)]
	internal class IIconSetInvoker : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Map.IIconSet {

		/// <summary>
		/// The member table is keyed by the interface name. In this class, the interface class it
		/// resolves is used only by Validate.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/yandex/mapkit/map/IconSet", typeof (IIconSetInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the object's runtime class held in class_ref, not the interface class,
			// unlike java_class_ref.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the base GetObject and returns the handle's managed peer typed as IIconSet.
		/// </summary>
		public static new global::Com.Yandex.Mapkit.Map.IIconSet GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IIconSet> (handle, transfer);
		}

		/// <summary>
		/// Called inside the constructor initializer, so it runs before the base constructor. A
		/// handle whose object does not implement the Java interface throws InvalidCastException
		/// before any wrapper exists. The message names the object's real Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.map.IconSet"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference and then zeroes the field. A second Dispose
			// therefore skips the delete instead of freeing the reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete class, owned by this instance and
		/// released in Dispose. Method IDs are looked up against this class.
		/// </summary>
		IntPtr class_ref;

		public IIconSetInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global one so it
			// outlives the current JNI frame, and the local copy is then deleted right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_isValid;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate on the first request and returns the same cached
		/// delegate on later ones.
		/// </summary>
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsValid);
			return cb_isValid;
		}

		/// <summary>
		/// Entry point when Java calls isValid on a managed implementation. DoNotTransfer is used
		/// because the native this reference belongs to the JNI caller.
		/// </summary>
		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.IIconSet __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IIconSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsValid;
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means the method ID has not been looked up yet. After the first property read it
		/// holds the ID for isValid.
		/// </summary>
		IntPtr id_isValid;
		public bool IsValid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/interface[@name='IconSet']/method[@name='isValid' and count(parameter)=0]"
			get {
				if (id_isValid == IntPtr.Zero)
					id_isValid = JNIEnv.GetMethodID (class_ref, "isValid", "()Z");
				// Calls the Java method directly on this object's handle and returns its boolean
				// result unchanged.
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isValid);
			}
		}

		static Delegate cb_add_Lcom_yandex_runtime_image_AnimatedImageProvider_;
#pragma warning disable 0169
		/// <summary>
		/// Four add overloads exist, told apart only by their JNI signatures. Each has its own
		/// cached delegate and its own method-ID field.
		/// </summary>
		static Delegate GetAdd_Lcom_yandex_runtime_image_AnimatedImageProvider_Handler ()
		{
			if (cb_add_Lcom_yandex_runtime_image_AnimatedImageProvider_ == null)
				cb_add_Lcom_yandex_runtime_image_AnimatedImageProvider_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Add_Lcom_yandex_runtime_image_AnimatedImageProvider_);
			return cb_add_Lcom_yandex_runtime_image_AnimatedImageProvider_;
		}

		static void n_Add_Lcom_yandex_runtime_image_AnimatedImageProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IIconSet __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IIconSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument reference is borrowed from the caller, so it is wrapped without taking
			// ownership.
			global::Com.Yandex.Runtime.Image.AnimatedImageProvider p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.AnimatedImageProvider> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Add (p0);
		}
#pragma warning restore 0169

		IntPtr id_add_Lcom_yandex_runtime_image_AnimatedImageProvider_;
		public unsafe void Add (global::Com.Yandex.Runtime.Image.AnimatedImageProvider p0)
		{
			// The lookup uses the exact signature. A mismatched signature would find a different
			// add overload or none at all.
			if (id_add_Lcom_yandex_runtime_image_AnimatedImageProvider_ == IntPtr.Zero)
				id_add_Lcom_yandex_runtime_image_AnimatedImageProvider_ = JNIEnv.GetMethodID (class_ref, "add", "(Lcom/yandex/runtime/image/AnimatedImageProvider;)V");
			JValue* __args = stackalloc JValue [1];
			// The wrapper's handle is passed straight through. No new Java reference is created,
			// so there is nothing to delete afterwards.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_add_Lcom_yandex_runtime_image_AnimatedImageProvider_, __args);
		}

		static Delegate cb_add_Lcom_yandex_runtime_image_ImageProvider_;
#pragma warning disable 0169
		static Delegate GetAdd_Lcom_yandex_runtime_image_ImageProvider_Handler ()
		{
			if (cb_add_Lcom_yandex_runtime_image_ImageProvider_ == null)
				cb_add_Lcom_yandex_runtime_image_ImageProvider_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Add_Lcom_yandex_runtime_image_ImageProvider_);
			return cb_add_Lcom_yandex_runtime_image_ImageProvider_;
		}

		static void n_Add_Lcom_yandex_runtime_image_ImageProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IIconSet __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IIconSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Runtime.Image.ImageProvider p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.ImageProvider> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Add (p0);
		}
#pragma warning restore 0169

		IntPtr id_add_Lcom_yandex_runtime_image_ImageProvider_;
		public unsafe void Add (global::Com.Yandex.Runtime.Image.ImageProvider p0)
		{
			if (id_add_Lcom_yandex_runtime_image_ImageProvider_ == IntPtr.Zero)
				id_add_Lcom_yandex_runtime_image_ImageProvider_ = JNIEnv.GetMethodID (class_ref, "add", "(Lcom/yandex/runtime/image/ImageProvider;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_add_Lcom_yandex_runtime_image_ImageProvider_, __args);
		}

		static Delegate cb_add_Ljava_lang_String_Lcom_yandex_runtime_image_AnimatedImageProvider_;
#pragma warning disable 0169
		static Delegate GetAdd_Ljava_lang_String_Lcom_yandex_runtime_image_AnimatedImageProvider_Handler ()
		{
			if (cb_add_Ljava_lang_String_Lcom_yandex_runtime_image_AnimatedImageProvider_ == null)
				cb_add_Ljava_lang_String_Lcom_yandex_runtime_image_AnimatedImageProvider_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Add_Ljava_lang_String_Lcom_yandex_runtime_image_AnimatedImageProvider_);
			return cb_add_Ljava_lang_String_Lcom_yandex_runtime_image_AnimatedImageProvider_;
		}

		static void n_Add_Ljava_lang_String_Lcom_yandex_runtime_image_AnimatedImageProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Yandex.Mapkit.Map.IIconSet __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IIconSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java string into a managed string. The Java reference stays
			// owned by the caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Runtime.Image.AnimatedImageProvider p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.AnimatedImageProvider> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.Add (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_add_Ljava_lang_String_Lcom_yandex_runtime_image_AnimatedImageProvider_;
		public unsafe void Add (string p0, global::Com.Yandex.Runtime.Image.AnimatedImageProvider p1)
		{
			if (id_add_Ljava_lang_String_Lcom_yandex_runtime_image_AnimatedImageProvider_ == IntPtr.Zero)
				id_add_Ljava_lang_String_Lcom_yandex_runtime_image_AnimatedImageProvider_ = JNIEnv.GetMethodID (class_ref, "add", "(Ljava/lang/String;Lcom/yandex/runtime/image/AnimatedImageProvider;)V");
			// A managed string has no Java handle, so a new local Java string is made for the
			// call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_add_Ljava_lang_String_Lcom_yandex_runtime_image_AnimatedImageProvider_, __args);
			// The temporary Java string is only needed during the call, so its local reference is
			// deleted once the call returns.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_add_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_;
#pragma warning disable 0169
		static Delegate GetAdd_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_Handler ()
		{
			if (cb_add_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_ == null)
				cb_add_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Add_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_);
			return cb_add_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_;
		}

		static void n_Add_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Yandex.Mapkit.Map.IIconSet __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IIconSet> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string argument into a managed string before dispatching to the
			// managed add.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Runtime.Image.ImageProvider p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.ImageProvider> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.Add (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_add_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_;
		public unsafe void Add (string p0, global::Com.Yandex.Runtime.Image.ImageProvider p1)
		{
			if (id_add_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_ == IntPtr.Zero)
				id_add_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_ = JNIEnv.GetMethodID (class_ref, "add", "(Ljava/lang/String;Lcom/yandex/runtime/image/ImageProvider;)V");
			// Same approach as the AnimatedImageProvider overload: a temporary local Java string
			// for the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_add_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_, __args);
			// Releases the temporary string's local reference after the Java add returns.
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
