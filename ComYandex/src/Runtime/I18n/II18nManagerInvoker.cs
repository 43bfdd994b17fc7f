/*
 * Wraps a Java object that implements the I18nManager interface so managed code can call it
 * through JNI, and it also provides static callbacks for calls in the other direction. Each
 * outgoing member looks up its Java method ID on first use, against class_ref, which is the
 * wrapped object's own runtime class. It caches that ID in an instance field and then calls
 * through JNIEnv, with arguments packed into a stack buffer. Each n_ callback finds the managed
 * II18nManager behind a Java reference and forwards to the matching member, and its Get...Handler
 * method builds the delegate once and keeps it in a static field. The constructor must succeed
 * before any call, and Dispose releases class_ref.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Runtime.I18n {

	[global::Android.Runtime.Register ("com/yandex/runtime/i18n/I18nManager", DoNotGenerateAcw=true)]
	internal class II18nManagerInvoker : global::Java.Lang.Object, II18nManager {

		/// <summary>
		/// Class handle for the interface type itself, taken from _members; Validate tests incoming
		/// handles against it, while calls look up methods on the per-instance class_ref instead.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the wrapped object's concrete class rather than the interface class, which is
		/// the same class used for every method ID lookup below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, owned by this instance: the
		/// constructor creates it, Dispose deletes it, and it is zero after that.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a raw handle; transfer decides whether the caller's
		/// reference is taken over or left with the caller.
		/// </summary>
		public static new II18nManager GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<II18nManager> (handle, transfer);
		}

		/// <summary>
		/// Static because it runs inside the base constructor argument, before the instance exists;
		/// a handle whose object is not an instance of the interface class throws an
		/// InvalidCastException naming its actual Java class, so no wrapper is ever built around
		/// it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (
						$"Unable to convert instance of type '{(global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle))}' to type '{"com.yandex.runtime.i18n.I18nManager"}'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check skips an already released reference, and resetting the field
			// afterwards keeps a second Dispose from deleting the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public II18nManagerInvoker (IntPtr handle, JniHandleOwnership transfer)
				: base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame,
			// so it is promoted to a global reference for the wrapper's lifetime and the local one
			// is freed at once.
			IntPtr cls = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (cls);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (cls);
		}

		/// <summary>
		/// Cached delegate for n_IsValid, null until GetIsValidHandler first runs.
		/// </summary>
		static Delegate cb_isValid;
		static Delegate GetIsValidHandler ()
		{
			// Created only on the first request; later requests return the same delegate object.
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsValid);
			return cb_isValid;
		}

		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the reference with the Java caller, since it is only valid for
			// the duration of this call.
			global::Com.Yandex.Runtime.I18n.II18nManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.I18n.II18nManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsValid;
		}

		/// <summary>
		/// Method ID for isValid on class_ref; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_isValid;
		public unsafe bool IsValid {
			get {
				// The signature ()Z selects the method that takes no arguments and returns a Java
				// boolean, which comes back as a C# bool.
				if (id_isValid == IntPtr.Zero)
					id_isValid = JNIEnv.GetMethodID (class_ref, "isValid", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isValid);
			}
		}

		static Delegate cb_getPrefs;
#pragma warning disable 0169
		static Delegate GetGetPrefsHandler ()
		{
			if (cb_getPrefs == null)
				cb_getPrefs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPrefs);
			return cb_getPrefs;
		}

		static IntPtr n_GetPrefs (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Runtime.I18n.II18nManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.I18n.II18nManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives the Java caller a new local reference to the returned
			// preferences object.
			return JNIEnv.ToLocalJniHandle (__this.Prefs);
		}
#pragma warning restore 0169

		static Delegate cb_setPrefs_Lcom_yandex_runtime_i18n_I18nPrefs_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the setter callback delegate lazily, the same way GetIsValidHandler does.
		/// </summary>
		static Delegate GetSetPrefs_Lcom_yandex_runtime_i18n_I18nPrefs_Handler ()
		{
			if (cb_setPrefs_Lcom_yandex_runtime_i18n_I18nPrefs_ == null)
				cb_setPrefs_Lcom_yandex_runtime_i18n_I18nPrefs_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPrefs_Lcom_yandex_runtime_i18n_I18nPrefs_);
			return cb_setPrefs_Lcom_yandex_runtime_i18n_I18nPrefs_;
		}

		static void n_SetPrefs_Lcom_yandex_runtime_i18n_I18nPrefs_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Runtime.I18n.II18nManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.I18n.II18nManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped without taking ownership, because the reference belongs to
			// the Java caller.
			global::Com.Yandex.Runtime.I18n.I18nPrefs p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.I18n.I18nPrefs> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Prefs = p0;
		}
#pragma warning restore 0169

		IntPtr id_getPrefs;
		IntPtr id_setPrefs_Lcom_yandex_runtime_i18n_I18nPrefs_;
		public unsafe global::Com.Yandex.Runtime.I18n.I18nPrefs Prefs {
			get {
				if (id_getPrefs == IntPtr.Zero)
					id_getPrefs = JNIEnv.GetMethodID (class_ref, "getPrefs", "()Lcom/yandex/runtime/i18n/I18nPrefs;");
				// TransferLocalRef gives the local reference returned by CallObjectMethod to the
				// wrapper, so no separate delete is needed here.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.I18n.I18nPrefs> (JNIEnv.CallObjectMethod (Handle, id_getPrefs), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setPrefs_Lcom_yandex_runtime_i18n_I18nPrefs_ == IntPtr.Zero)
					id_setPrefs_Lcom_yandex_runtime_i18n_I18nPrefs_ = JNIEnv.GetMethodID (class_ref, "setPrefs", "(Lcom/yandex/runtime/i18n/I18nPrefs;)V");
				// One JValue on the stack holds the single argument and lives only for this call;
				// a JValue built from a Java object carries that object's handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setPrefs_Lcom_yandex_runtime_i18n_I18nPrefs_, __args);
			}
		}

		static Delegate cb_getSom;
#pragma warning disable 0169
		static Delegate GetGetSomHandler ()
		{
			if (cb_getSom == null)
				cb_getSom = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSom);
			return cb_getSom;
		}

		static IntPtr n_GetSom (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Runtime.I18n.II18nManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.I18n.II18nManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Follows the preferences pattern: the managed system of measurement goes back to Java
			// as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Som);
		}
#pragma warning restore 0169

		static Delegate cb_setSom_Lcom_yandex_runtime_i18n_SystemOfMeasurement_;
#pragma warning disable 0169
		static Delegate GetSetSom_Lcom_yandex_runtime_i18n_SystemOfMeasurement_Handler ()
		{
			if (cb_setSom_Lcom_yandex_runtime_i18n_SystemOfMeasurement_ == null)
				cb_setSom_Lcom_yandex_runtime_i18n_SystemOfMeasurement_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSom_Lcom_yandex_runtime_i18n_SystemOfMeasurement_);
			return cb_setSom_Lcom_yandex_runtime_i18n_SystemOfMeasurement_;
		}

		static void n_SetSom_Lcom_yandex_runtime_i18n_SystemOfMeasurement_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Runtime.I18n.II18nManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.I18n.II18nManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Runtime.I18n.SystemOfMeasurement p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.I18n.SystemOfMeasurement> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Som = p0;
		}
#pragma warning restore 0169

		IntPtr id_getSom;
		IntPtr id_setSom_Lcom_yandex_runtime_i18n_SystemOfMeasurement_;
		/// <summary>
		/// Reads and writes the system of measurement with the same lazy ID lookup and marshalling
		/// as Prefs; each get wraps whatever the Java getter returns at that moment.
		/// </summary>
		public unsafe global::Com.Yandex.Runtime.I18n.SystemOfMeasurement Som {
			get {
				if (id_getSom == IntPtr.Zero)
					id_getSom = JNIEnv.GetMethodID (class_ref, "getSom", "()Lcom/yandex/runtime/i18n/SystemOfMeasurement;");
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.I18n.SystemOfMeasurement> (JNIEnv.CallObjectMethod (Handle, id_getSom), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setSom_Lcom_yandex_runtime_i18n_SystemOfMeasurement_ == IntPtr.Zero)
					id_setSom_Lcom_yandex_runtime_i18n_SystemOfMeasurement_ = JNIEnv.GetMethodID (class_ref, "setSom", "(Lcom/yandex/runtime/i18n/SystemOfMeasurement;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setSom_Lcom_yandex_runtime_i18n_SystemOfMeasurement_, __args);
			}
		}

		static Delegate cb_getTimeFormat;
#pragma warning disable 0169
		static Delegate GetGetTimeFormatHandler ()
		{
			if (cb_getTimeFormat == null)
				cb_getTimeFormat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTimeFormat);
			return cb_getTimeFormat;
		}

		static IntPtr n_GetTimeFormat (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Runtime.I18n.II18nManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.I18n.II18nManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TimeFormat);
		}
#pragma warning restore 0169

		static Delegate cb_setTimeFormat_Lcom_yandex_runtime_i18n_TimeFormat_;
#pragma warning disable 0169
		static Delegate GetSetTimeFormat_Lcom_yandex_runtime_i18n_TimeFormat_Handler ()
		{
			if (cb_setTimeFormat_Lcom_yandex_runtime_i18n_TimeFormat_ == null)
				cb_setTimeFormat_Lcom_yandex_runtime_i18n_TimeFormat_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTimeFormat_Lcom_yandex_runtime_i18n_TimeFormat_);
			return cb_setTimeFormat_Lcom_yandex_runtime_i18n_TimeFormat_;
		}

		static void n_SetTimeFormat_Lcom_yandex_runtime_i18n_TimeFormat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Runtime.I18n.II18nManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.I18n.II18nManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Runtime.I18n.TimeFormat p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.I18n.TimeFormat> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TimeFormat = p0;
		}
#pragma warning restore 0169

		IntPtr id_getTimeFormat;
		IntPtr id_setTimeFormat_Lcom_yandex_runtime_i18n_TimeFormat_;
		/// <summary>
		/// Follows the Prefs pattern for the time format, going through getTimeFormat and
		/// setTimeFormat.
		/// </summary>
		public unsafe global::Com.Yandex.Runtime.I18n.TimeFormat TimeFormat {
			get {
				if (id_getTimeFormat == IntPtr.Zero)
					id_getTimeFormat = JNIEnv.GetMethodID (class_ref, "getTimeFormat", "()Lcom/yandex/runtime/i18n/TimeFormat;");
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.I18n.TimeFormat> (JNIEnv.CallObjectMethod (Handle, id_getTimeFormat), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setTimeFormat_Lcom_yandex_runtime_i18n_TimeFormat_ == IntPtr.Zero)
					id_setTimeFormat_Lcom_yandex_runtime_i18n_TimeFormat_ = JNIEnv.GetMethodID (class_ref, "setTimeFormat", "(Lcom/yandex/runtime/i18n/TimeFormat;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setTimeFormat_Lcom_yandex_runtime_i18n_TimeFormat_, __args);
			}
		}

		static Delegate cb_canonicalSpeed_D;
#pragma warning disable 0169
		static Delegate GetCanonicalSpeed_DHandler ()
		{
			if (cb_canonicalSpeed_D == null)
				cb_canonicalSpeed_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_L) n_CanonicalSpeed_D);
			return cb_canonicalSpeed_D;
		}

		/// <summary>
		/// Receives the speed as a raw Java double, forwards it to CanonicalSpeed, and returns the
		/// resulting unit object as a local reference.
		/// </summary>
		static IntPtr n_CanonicalSpeed_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Yandex.Runtime.I18n.II18nManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.I18n.II18nManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CanonicalSpeed (p0));
		}
#pragma warning restore 0169

		IntPtr id_canonicalSpeed_D;
		/// <summary>
		/// Sends p0 as a Java double (signature D) and wraps the returned CanonicalUnit, taking
		/// over its local reference.
		/// </summary>
		public unsafe global::Com.Yandex.Runtime.I18n.CanonicalUnit CanonicalSpeed (double p0)
		{
			if (id_canonicalSpeed_D == IntPtr.Zero)
				id_canonicalSpeed_D = JNIEnv.GetMethodID (class_ref, "canonicalSpeed", "(D)Lcom/yandex/runtime/i18n/CanonicalUnit;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.I18n.CanonicalUnit> (JNIEnv.CallObjectMethod (Handle, id_canonicalSpeed_D, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_localizeCanonicalUnit_Lcom_yandex_runtime_i18n_CanonicalUnit_;
#pragma warning disable 0169
		static Delegate GetLocalizeCanonicalUnit_Lcom_yandex_runtime_i18n_CanonicalUnit_Handler ()
		{
			if (cb_localizeCanonicalUnit_Lcom_yandex_runtime_i18n_CanonicalUnit_ == null)
				cb_localizeCanonicalUnit_Lcom_yandex_runtime_i18n_CanonicalUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_LocalizeCanonicalUnit_Lcom_yandex_runtime_i18n_CanonicalUnit_);
			return cb_localizeCanonicalUnit_Lcom_yandex_runtime_i18n_CanonicalUnit_;
		}

		static IntPtr n_LocalizeCanonicalUnit_Lcom_yandex_runtime_i18n_CanonicalUnit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Runtime.I18n.II18nManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.I18n.II18nManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Yandex.Runtime.I18n.CanonicalUnit p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.I18n.CanonicalUnit> (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewString turns the managed result into a Java string local reference for the
			// caller.
			return JNIEnv.NewString (__this.LocalizeCanonicalUnit (p0));
		}
#pragma warning restore 0169

		IntPtr id_localizeCanonicalUnit_Lcom_yandex_runtime_i18n_CanonicalUnit_;
		public unsafe string LocalizeCanonicalUnit (global::Com.Yandex.Runtime.I18n.CanonicalUnit p0)
		{
			if (id_localizeCanonicalUnit_Lcom_yandex_runtime_i18n_CanonicalUnit_ == IntPtr.Zero)
				id_localizeCanonicalUnit_Lcom_yandex_runtime_i18n_CanonicalUnit_ = JNIEnv.GetMethodID (class_ref, "localizeCanonicalUnit", "(Lcom/yandex/runtime/i18n/CanonicalUnit;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// GetString copies the returned Java string into a managed string and, because of
			// TransferLocalRef, releases the Java reference afterwards.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_localizeCanonicalUnit_Lcom_yandex_runtime_i18n_CanonicalUnit_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_localizeDataSize_J;
#pragma warning disable 0169
		static Delegate GetLocalizeDataSize_JHandler ()
		{
			if (cb_localizeDataSize_J == null)
				cb_localizeDataSize_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_LocalizeDataSize_J);
			return cb_localizeDataSize_J;
		}

		/// <summary>
		/// The J in the signature is a 64-bit Java long, which matches the C# long p0.
		/// </summary>
		static IntPtr n_LocalizeDataSize_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Yandex.Runtime.I18n.II18nManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.I18n.II18nManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LocalizeDataSize (p0));
		}
#pragma warning restore 0169

		IntPtr id_localizeDataSize_J;
		/// <summary>
		/// Passes the size as a long and returns the Java method's string after converting it to a
		/// managed string.
		/// </summary>
		public unsafe string LocalizeDataSize (long p0)
		{
			if (id_localizeDataSize_J == IntPtr.Zero)
				id_localizeDataSize_J = JNIEnv.GetMethodID (class_ref, "localizeDataSize", "(J)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_localizeDataSize_J, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_localizeDistance_I;
#pragma warning disable 0169
		static Delegate GetLocalizeDistance_IHandler ()
		{
			if (cb_localizeDistance_I == null)
				cb_localizeDistance_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_LocalizeDistance_I);
			return cb_localizeDistance_I;
		}

		static IntPtr n_LocalizeDistance_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Yandex.Runtime.I18n.II18nManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.I18n.II18nManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LocalizeDistance (p0));
		}
#pragma warning restore 0169

		IntPtr id_localizeDistance_I;
		public unsafe string LocalizeDistance (int p0)
		{
			if (id_localizeDistance_I == IntPtr.Zero)
				id_localizeDistance_I = JNIEnv.GetMethodID (class_ref, "localizeDistance", "(I)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_localizeDistance_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_localizeDuration_I;
#pragma warning disable 0169
		static Delegate GetLocalizeDuration_IHandler ()
		{
			if (cb_localizeDuration_I == null)
				cb_localizeDuration_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_LocalizeDuration_I);
			return cb_localizeDuration_I;
		}

		static IntPtr n_LocalizeDuration_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Yandex.Runtime.I18n.II18nManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.I18n.II18nManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LocalizeDuration (p0));
		}
#pragma warning restore 0169

		IntPtr id_localizeDuration_I;
		/// <summary>
		/// The same int-to-string call as LocalizeDistance, made against localizeDuration.
		/// </summary>
		public unsafe string LocalizeDuration (int p0)
		{
			if (id_localizeDuration_I == IntPtr.Zero)
				id_localizeDuration_I = JNIEnv.GetMethodID (class_ref, "localizeDuration", "(I)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_localizeDuration_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_localizeSpeed_D;
#pragma warning disable 0169
		static Delegate GetLocalizeSpeed_DHandler ()
		{
			if (cb_localizeSpeed_D == null)
				cb_localizeSpeed_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_L) n_LocalizeSpeed_D);
			return cb_localizeSpeed_D;
		}

		static IntPtr n_LocalizeSpeed_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Yandex.Runtime.I18n.II18nManager __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.I18n.II18nManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LocalizeSpeed (p0));
		}
#pragma warning restore 0169

		IntPtr id_localizeSpeed_D;
		/// <summary>
		/// Passes a double under the D signature and converts the returned Java string.
		/// </summary>
		public unsafe string LocalizeSpeed (double p0)
		{
			if (id_localizeSpeed_D == IntPtr.Zero)
				id_localizeSpeed_D = JNIEnv.GetMethodID (class_ref, "localizeSpeed", "(D)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_localizeSpeed_D, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Binds the Java class name to this managed type; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/runtime/i18n/I18nManager", typeof (II18nManagerInvoker));
	}
}
