/*
 * Wraps a Java object that implements the JNI interface `com/yandex/mapkit/map/PlacemarkAnimation`
 * so that managed code can use it through `IPlacemarkAnimation`, and routes calls from Java back
 * to managed implementations. Calls from managed code to Java go through per-member method IDs,
 * each looked up once on the concrete Java class and then reused with `JNIEnv.CallBooleanMethod`
 * or `JNIEnv.CallVoidMethod`. Calls from Java to managed code enter the static `n_*` methods. Each
 * one resolves the managed peer and its arguments without taking ownership of the JNI references,
 * then forwards to the interface member. The constructor creates a global class reference, every
 * method lookup depends on it, and `Dispose` releases it.
 */
using System;
using Android.Runtime;

namespace Com.Yandex.Mapkit.Map
{
	/// <summary>
	/// Managed proxy for a Java object that is known only through the interface, so every member
	/// reaches Java through JNI and the proxy holds no state of its own. `DoNotGenerateAcw=true`
	/// means no Java wrapper class is made for this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/yandex/mapkit/map/PlacemarkAnimation", DoNotGenerateAcw=true)]
	internal class IPlacemarkAnimationInvoker : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Map.IPlacemarkAnimation {
		/// <summary>
		/// Shared by all instances. It binds the interface's JNI name to this type and supplies
		/// both the interface class reference and the managed peer type used by `ThresholdType`.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/PlacemarkAnimation", typeof (IPlacemarkAnimationInvoker));

		/// <summary>
		/// Reference to the interface class itself, not to the object's runtime class. `Validate`
		/// checks instances against it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the runtime the shared member table, so peer lookups for this type use the
		/// interface's JNI name.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete runtime class of the wrapped object from `class_ref`, not the
		/// interface class. The value is zero once `Dispose` has run.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed peer type registered in `_members`.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's own class, created in the constructor. All
		/// `GetMethodID` lookups resolve against it, so it must stay valid until `Dispose`.
		/// </summary>
		global::System.IntPtr class_ref;

		/// <summary>
		/// Turns a raw JNI handle into the managed interface. `transfer` decides whether the
		/// returned peer takes over, or leaves alone, the reference it was given.
		/// </summary>
		public static global::Com.Yandex.Mapkit.Map.IPlacemarkAnimation? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkAnimation> (handle, transfer);
		}

		/// <summary>
		/// Static so it can run inside the constructor's base-call argument list, before the base
		/// class adopts the handle.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The message reports the object's real Java class name, which shows which wrong type
			// was passed in.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.yandex.mapkit.map.PlacemarkAnimation'.");
			return handle;
		}

		/// <summary>
		/// Frees the global class reference before the base releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset below make repeated `Dispose` calls harmless. A second
			// call finds zero and skips `DeleteGlobalRef`.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Runs last, so the base disposes the handle only after this type's own reference is
			// gone.
			base.Dispose (disposing);
		}

		/// <summary>
		/// By the time the body runs, the base has stored the validated handle in `Handle`, and the
		/// body needs that handle to find the object's class.
		/// </summary>
		public IPlacemarkAnimationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// `GetObjectClass` returns a local reference, which would be invalid outside this JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// The global reference lasts across calls and threads until `Dispose` deletes it.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists. Deleting it
			// keeps the local reference table from growing.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static and shared by all instances. It is filled on first request so the delegate is
		/// built at most once, apart from races between threads, which only produce an equal
		/// delegate.
		/// </summary>
		static Delegate? cb_isValid;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate that Java-side calls to `isValid` enter through. The
		/// `_JniMarshal_PP_Z` shape matches `n_IsValid`: two pointers in, a boolean out.
		/// </summary>
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValid);
			return cb_isValid;
		}

		/// <summary>
		/// `jnienv` is the calling thread's JNI environment and `native__this` is the Java object
		/// the call was made on.
		/// </summary>
		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			// `DoNotTransfer` leaves the caller's JNI reference alone. The `!` assumes that a peer
			// always exists for an object Java is calling on.
			global::Com.Yandex.Mapkit.Map.IPlacemarkAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsValid;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per instance, because it is resolved against this object's own class in `class_ref`.
		/// Zero means not yet looked up.
		/// </summary>
		IntPtr id_isValid;
		public unsafe bool IsValid {
			get {
				if (id_isValid == IntPtr.Zero)
					id_isValid = JNIEnv.GetMethodID (class_ref, "isValid", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isValid);
			}
		}

		/// <summary>
		/// Entry point for Java calls to `isReversed`. It has the same lazy, shared-delegate
		/// pattern as `isValid`.
		/// </summary>
		static Delegate? cb_isReversed;
#pragma warning disable 0169
		static Delegate GetIsReversedHandler ()
		{
			if (cb_isReversed == null)
				cb_isReversed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsReversed);
			return cb_isReversed;
		}

		static bool n_IsReversed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.IPlacemarkAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Reversed;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter delegate. `_JniMarshal_PPZ_V` matches `n_SetReversed_Z`'s extra boolean parameter
		/// and its void return.
		/// </summary>
		static Delegate? cb_setReversed_Z;
#pragma warning disable 0169
		static Delegate GetSetReversed_ZHandler ()
		{
			if (cb_setReversed_Z == null)
				cb_setReversed_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetReversed_Z);
			return cb_setReversed_Z;
		}

		static void n_SetReversed_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Yandex.Mapkit.Map.IPlacemarkAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigning the property forwards the Java-side value to the managed implementation's
			// setter.
			__this.Reversed = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter are separate Java methods, so each keeps its own cached ID.
		/// </summary>
		IntPtr id_isReversed;
		IntPtr id_setReversed_Z;
		public unsafe bool Reversed {
			get {
				if (id_isReversed == IntPtr.Zero)
					id_isReversed = JNIEnv.GetMethodID (class_ref, "isReversed", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isReversed);
			}
			set {
				if (id_setReversed_Z == IntPtr.Zero)
					id_setReversed_Z = JNIEnv.GetMethodID (class_ref, "setReversed", "(Z)V");
				// One stack slot per argument, in the order the signature lists them. The array
				// exists only for this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setReversed_Z, __args);
			}
		}

		/// <summary>
		/// Delegate and forwarder for Java calls to `pause`. `_JniMarshal_PP_V` is the no-argument,
		/// void shape.
		/// </summary>
		static Delegate? cb_pause;
#pragma warning disable 0169
		static Delegate GetPauseHandler ()
		{
			if (cb_pause == null)
				cb_pause = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Pause);
			return cb_pause;
		}

		static void n_Pause (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.IPlacemarkAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Pause ();
		}
#pragma warning restore 0169

		IntPtr id_pause;
		public unsafe void Pause ()
		{
			if (id_pause == IntPtr.Zero)
				id_pause = JNIEnv.GetMethodID (class_ref, "pause", "()V");
			// No arguments are passed, so no `JValue` array is needed.
			JNIEnv.CallVoidMethod (Handle, id_pause);
		}

		/// <summary>
		/// Handler for the no-argument `play` overload. It is kept apart from the callback overload
		/// below because the two have different JNI signatures.
		/// </summary>
		static Delegate? cb_play;
#pragma warning disable 0169
		static Delegate GetPlayHandler ()
		{
			if (cb_play == null)
				cb_play = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Play);
			return cb_play;
		}

		static void n_Play (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.IPlacemarkAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Play ();
		}
#pragma warning restore 0169

		IntPtr id_play;
		public unsafe void Play ()
		{
			if (id_play == IntPtr.Zero)
				id_play = JNIEnv.GetMethodID (class_ref, "play", "()V");
			JNIEnv.CallVoidMethod (Handle, id_play);
		}

		/// <summary>
		/// Handler for `play` with a callback. The field name carries the JNI parameter type so
		/// that overloads do not collide.
		/// </summary>
		static Delegate? cb_play_Lcom_yandex_mapkit_map_Callback_;
#pragma warning disable 0169
		static Delegate GetPlay_Lcom_yandex_mapkit_map_Callback_Handler ()
		{
			if (cb_play_Lcom_yandex_mapkit_map_Callback_ == null)
				cb_play_Lcom_yandex_mapkit_map_Callback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Play_Lcom_yandex_mapkit_map_Callback_);
			return cb_play_Lcom_yandex_mapkit_map_Callback_;
		}

		static void n_Play_Lcom_yandex_mapkit_map_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IPlacemarkAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike `__this`, the argument may resolve to null, and the nullable result is passed
			// on unchanged.
			global::Com.Yandex.Mapkit.Map.ICallback? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Play (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Distinct from `id_play`, because `GetMethodID` identifies an overload by name plus
		/// signature.
		/// </summary>
		IntPtr id_play_Lcom_yandex_mapkit_map_Callback_;
		public unsafe void Play (global::Com.Yandex.Mapkit.Map.ICallback? p0)
		{
			if (id_play_Lcom_yandex_mapkit_map_Callback_ == IntPtr.Zero)
				id_play_Lcom_yandex_mapkit_map_Callback_ = JNIEnv.GetMethodID (class_ref, "play", "(Lcom/yandex/mapkit/map/Callback;)V");
			// The callback travels as a single object-reference argument.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_play_Lcom_yandex_mapkit_map_Callback_, __args);
		}

		static Delegate? cb_resume;
#pragma warning disable 0169
		static Delegate GetResumeHandler ()
		{
			if (cb_resume == null)
				cb_resume = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Resume);
			return cb_resume;
		}

		static void n_Resume (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.IPlacemarkAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Resume ();
		}
#pragma warning restore 0169

		IntPtr id_resume;
		public unsafe void Resume ()
		{
			if (id_resume == IntPtr.Zero)
				id_resume = JNIEnv.GetMethodID (class_ref, "resume", "()V");
			JNIEnv.CallVoidMethod (Handle, id_resume);
		}

		/// <summary>
		/// Two-argument `setIcon` overload, taking an image provider and an icon style.
		/// `_JniMarshal_PPLL_V` matches its two object references.
		/// </summary>
		static Delegate? cb_setIcon_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_;
#pragma warning disable 0169
		static Delegate GetSetIcon_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_Handler ()
		{
			if (cb_setIcon_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_ == null)
				cb_setIcon_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetIcon_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_);
			return cb_setIcon_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_;
		}

		static void n_SetIcon_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Yandex.Mapkit.Map.IPlacemarkAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Each object argument is resolved separately with `DoNotTransfer`, so the Java caller
			// keeps ownership of both references.
			global::Com.Yandex.Runtime.Image.AnimatedImageProvider? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.AnimatedImageProvider> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Map.IconStyle? p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IconStyle> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetIcon (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_setIcon_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_;
		public unsafe void SetIcon (global::Com.Yandex.Runtime.Image.AnimatedImageProvider? p0, global::Com.Yandex.Mapkit.Map.IconStyle? p1)
		{
			if (id_setIcon_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_ == IntPtr.Zero)
				id_setIcon_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_ = JNIEnv.GetMethodID (class_ref, "setIcon", "(Lcom/yandex/runtime/image/AnimatedImageProvider;Lcom/yandex/mapkit/map/IconStyle;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_setIcon_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_, __args);
		}

		/// <summary>
		/// Three-argument `setIcon` overload, which adds a callback. It uses a separate delegate,
		/// cached ID and `_JniMarshal_PPLLL_V` shape.
		/// </summary>
		static Delegate? cb_setIcon_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_;
#pragma warning disable 0169
		static Delegate GetSetIcon_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_Handler ()
		{
			if (cb_setIcon_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_ == null)
				cb_setIcon_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SetIcon_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_);
			return cb_setIcon_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_;
		}

		static void n_SetIcon_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Yandex.Mapkit.Map.IPlacemarkAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Runtime.Image.AnimatedImageProvider? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.AnimatedImageProvider> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Map.IconStyle? p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IconStyle> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Map.ICallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SetIcon (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_setIcon_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_;
		public unsafe void SetIcon (global::Com.Yandex.Runtime.Image.AnimatedImageProvider? p0, global::Com.Yandex.Mapkit.Map.IconStyle? p1, global::Com.Yandex.Mapkit.Map.ICallback? p2)
		{
			if (id_setIcon_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_ == IntPtr.Zero)
				id_setIcon_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_ = JNIEnv.GetMethodID (class_ref, "setIcon", "(Lcom/yandex/runtime/image/AnimatedImageProvider;Lcom/yandex/mapkit/map/IconStyle;Lcom/yandex/mapkit/map/Callback;)V");
			// Three slots for provider, style and callback, in signature order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_setIcon_Lcom_yandex_runtime_image_AnimatedImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_, __args);
		}

		/// <summary>
		/// Updates only the icon style, as one object argument.
		/// </summary>
		static Delegate? cb_setIconStyle_Lcom_yandex_mapkit_map_IconStyle_;
#pragma warning disable 0169
		static Delegate GetSetIconStyle_Lcom_yandex_mapkit_map_IconStyle_Handler ()
		{
			if (cb_setIconStyle_Lcom_yandex_mapkit_map_IconStyle_ == null)
				cb_setIconStyle_Lcom_yandex_mapkit_map_IconStyle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIconStyle_Lcom_yandex_mapkit_map_IconStyle_);
			return cb_setIconStyle_Lcom_yandex_mapkit_map_IconStyle_;
		}

		static void n_SetIconStyle_Lcom_yandex_mapkit_map_IconStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IPlacemarkAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Map.IconStyle? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IconStyle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetIconStyle (p0);
		}
#pragma warning restore 0169

		IntPtr id_setIconStyle_Lcom_yandex_mapkit_map_IconStyle_;
		public unsafe void SetIconStyle (global::Com.Yandex.Mapkit.Map.IconStyle? p0)
		{
			if (id_setIconStyle_Lcom_yandex_mapkit_map_IconStyle_ == IntPtr.Zero)
				id_setIconStyle_Lcom_yandex_mapkit_map_IconStyle_ = JNIEnv.GetMethodID (class_ref, "setIconStyle", "(Lcom/yandex/mapkit/map/IconStyle;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setIconStyle_Lcom_yandex_mapkit_map_IconStyle_, __args);
		}

		/// <summary>
		/// `setModel` counterpart of `setIcon`, taking a model provider and a model style. It keeps
		/// the same one-ID-per-overload scheme.
		/// </summary>
		static Delegate? cb_setModel_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_;
#pragma warning disable 0169
		static Delegate GetSetModel_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_Handler ()
		{
			if (cb_setModel_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_ == null)
				cb_setModel_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetModel_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_);
			return cb_setModel_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_;
		}

		static void n_SetModel_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Yandex.Mapkit.Map.IPlacemarkAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Runtime.Model.AnimatedModelProvider? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Model.AnimatedModelProvider> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Map.ModelStyle? p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ModelStyle> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetModel (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_setModel_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_;
		public unsafe void SetModel (global::Com.Yandex.Runtime.Model.AnimatedModelProvider? p0, global::Com.Yandex.Mapkit.Map.ModelStyle? p1)
		{
			if (id_setModel_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_ == IntPtr.Zero)
				id_setModel_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_ = JNIEnv.GetMethodID (class_ref, "setModel", "(Lcom/yandex/runtime/model/AnimatedModelProvider;Lcom/yandex/mapkit/map/ModelStyle;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_setModel_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_, __args);
		}

		/// <summary>
		/// `setModel` overload with a trailing callback, resolved like the other three-argument
		/// handlers.
		/// </summary>
		static Delegate? cb_setModel_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_Lcom_yandex_mapkit_map_Callback_;
#pragma warning disable 0169
		static Delegate GetSetModel_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_Lcom_yandex_mapkit_map_Callback_Handler ()
		{
			if (cb_setModel_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_Lcom_yandex_mapkit_map_Callback_ == null)
				cb_setModel_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_Lcom_yandex_mapkit_map_Callback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SetModel_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_Lcom_yandex_mapkit_map_Callback_);
			return cb_setModel_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_Lcom_yandex_mapkit_map_Callback_;
		}

		static void n_SetModel_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_Lcom_yandex_mapkit_map_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Yandex.Mapkit.Map.IPlacemarkAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Runtime.Model.AnimatedModelProvider? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Model.AnimatedModelProvider> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Map.ModelStyle? p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ModelStyle> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Mapkit.Map.ICallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.SetModel (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_setModel_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_Lcom_yandex_mapkit_map_Callback_;
		public unsafe void SetModel (global::Com.Yandex.Runtime.Model.AnimatedModelProvider? p0, global::Com.Yandex.Mapkit.Map.ModelStyle? p1, global::Com.Yandex.Mapkit.Map.ICallback? p2)
		{
			if (id_setModel_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_Lcom_yandex_mapkit_map_Callback_ == IntPtr.Zero)
				id_setModel_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_Lcom_yandex_mapkit_map_Callback_ = JNIEnv.GetMethodID (class_ref, "setModel", "(Lcom/yandex/runtime/model/AnimatedModelProvider;Lcom/yandex/mapkit/map/ModelStyle;Lcom/yandex/mapkit/map/Callback;)V");
			// Argument order here must match the signature: provider, style, then callback.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_setModel_Lcom_yandex_runtime_model_AnimatedModelProvider_Lcom_yandex_mapkit_map_ModelStyle_Lcom_yandex_mapkit_map_Callback_, __args);
		}

		/// <summary>
		/// Updates only the model style, mirroring `setIconStyle`.
		/// </summary>
		static Delegate? cb_setModelStyle_Lcom_yandex_mapkit_map_ModelStyle_;
#pragma warning disable 0169
		static Delegate GetSetModelStyle_Lcom_yandex_mapkit_map_ModelStyle_Handler ()
		{
			if (cb_setModelStyle_Lcom_yandex_mapkit_map_ModelStyle_ == null)
				cb_setModelStyle_Lcom_yandex_mapkit_map_ModelStyle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetModelStyle_Lcom_yandex_mapkit_map_ModelStyle_);
			return cb_setModelStyle_Lcom_yandex_mapkit_map_ModelStyle_;
		}

		static void n_SetModelStyle_Lcom_yandex_mapkit_map_ModelStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Map.IPlacemarkAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Map.ModelStyle? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ModelStyle> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetModelStyle (p0);
		}
#pragma warning restore 0169

		IntPtr id_setModelStyle_Lcom_yandex_mapkit_map_ModelStyle_;
		public unsafe void SetModelStyle (global::Com.Yandex.Mapkit.Map.ModelStyle? p0)
		{
			if (id_setModelStyle_Lcom_yandex_mapkit_map_ModelStyle_ == IntPtr.Zero)
				id_setModelStyle_Lcom_yandex_mapkit_map_ModelStyle_ = JNIEnv.GetMethodID (class_ref, "setModelStyle", "(Lcom/yandex/mapkit/map/ModelStyle;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setModelStyle_Lcom_yandex_mapkit_map_ModelStyle_, __args);
		}

		/// <summary>
		/// Last of the no-argument, void members. Its Java-to-managed handler forwards to `Stop`.
		/// </summary>
		static Delegate? cb_stop;
#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Stop);
			return cb_stop;
		}

		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Map.IPlacemarkAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IPlacemarkAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Stop ();
		}
#pragma warning restore 0169

		IntPtr id_stop;
		/// <summary>
		/// Resolves `stop` on first use against `class_ref`, so it must not be called after
		/// `Dispose` has cleared that reference.
		/// </summary>
		public unsafe void Stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			JNIEnv.CallVoidMethod (Handle, id_stop);
		}

	}
}
