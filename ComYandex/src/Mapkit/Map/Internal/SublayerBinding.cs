/*
 * Wraps a Java sublayer object for managed code as ISublayer and forwards each property get and
 * set through JNI to the matching Java getter or setter on
 * com/yandex/mapkit/map/internal/SublayerBinding. Every call goes through the shared static
 * _members, which finds Java methods by "name.signature" strings. Each Java method that a managed
 * subclass may override has a lazily cached delegate over a static n_ callback. The Register
 * attributes name the handler getters that build these delegates, so the Android runtime can route
 * Java calls back into the managed property. An instance either wraps an existing Java reference
 * or creates a new Java object from a NativeObject.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Map.Internal {
	[global::Android.Runtime.Register ("com/yandex/mapkit/map/internal/SublayerBinding", DoNotGenerateAcw=true)]
	public class SublayerBinding : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Map.ISublayer {
		/// <summary>
		/// Keyed on the Java class name. Every constructor, getter and setter below finds its Java
		/// method through this one instance, so the class name and each method id must match the
		/// Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/internal/SublayerBinding", typeof (SublayerBinding));

		/// <summary>
		/// JNI handle of the Java class, read from the peer type that _members resolves.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type. The
		/// Java.Lang.Object dispatch machinery compares them with the runtime type to tell this
		/// class apart from managed subclasses.
		/// </summary>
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
		/// Wraps an existing Java object. The transfer argument says whether this wrapper takes
		/// over the given reference or leaves it with the caller.
		/// </summary>
		protected SublayerBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The base call is given IntPtr.Zero, so no Java object exists yet. The body creates one
		/// through the Java constructor that takes a NativeObject.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/yandex/runtime/NativeObject;)V", "")]
		unsafe protected SublayerBinding (global::Com.Yandex.Runtime.NativeObject nativeObject)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this peer was already bound to a Java instance before the
			// body ran, so creating a second Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null nativeObject reaches Java as a null reference.
				__args [0] = new JniArgumentValue ((nativeObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nativeObject).Handle);
				// Passing GetType() lets a managed subclass be created as its own Java type.
				// SetHandle takes ownership of the returned local reference before
				// FinishCreateInstance runs the Java constructor with the same argument.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/yandex/runtime/NativeObject;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/yandex/runtime/NativeObject;)V", this, __args);
			} finally {
				// Keeps nativeObject reachable until the JNI calls finish, because only its raw
				// handle was passed.
				GC.KeepAlive (nativeObject);
			}
		}

		/// <summary>
		/// Created on the first call to the handler getter below and reused after that. The
		/// Register attribute on ConflictResolutionMode's getter names that getter.
		/// </summary>
		static Delegate? cb_getConflictResolutionMode;
#pragma warning disable 0169
		/// <summary>
		/// Called when the runtime registers Java native methods for a managed subclass. The _PP_L
		/// cast fixes the shape to (env, this) returning an object reference.
		/// </summary>
		static Delegate GetGetConflictResolutionModeHandler ()
		{
			if (cb_getConflictResolutionMode == null)
				cb_getConflictResolutionMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConflictResolutionMode);
			return cb_getConflictResolutionMode;
		}

		/// <summary>
		/// Runs when Java calls getConflictResolutionMode on an overriding subclass. It finds the
		/// managed peer for the Java "this" without taking over that reference, reads the virtual
		/// property, and returns a new local reference to Java.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode.", Justification = "It is dynamically registered from UpdateJniMarshalMethodsRegistrar.RegisterJniMarshalMethod.")]
		static IntPtr n_GetConflictResolutionMode (IntPtr jnienv, IntPtr __this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<SublayerBinding> (jnienv, __this, JniHandleOwnership.DoNotTransfer).ConflictResolutionMode);
		}
#pragma warning restore 0169

		static Delegate? cb_setConflictResolutionMode_Lcom_yandex_mapkit_ConflictResolutionMode_;
#pragma warning disable 0169
		/// <summary>
		/// The _PPL_V cast describes a callback of the form (env, this, object) returning void.
		/// </summary>
		static Delegate GetSetConflictResolutionMode_Lcom_yandex_mapkit_ConflictResolutionMode_Handler ()
		{
			if (cb_setConflictResolutionMode_Lcom_yandex_mapkit_ConflictResolutionMode_ == null)
				cb_setConflictResolutionMode_Lcom_yandex_mapkit_ConflictResolutionMode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetConflictResolutionMode_Lcom_yandex_mapkit_ConflictResolutionMode_);
			return cb_setConflictResolutionMode_Lcom_yandex_mapkit_ConflictResolutionMode_;
		}

		/// <summary>
		/// Both the peer and the argument are wrapped with DoNotTransfer, so neither of the
		/// caller's references is released here. The assignment goes through the virtual property,
		/// so a managed override sees it.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode.", Justification = "It is dynamically registered from UpdateJniMarshalMethodsRegistrar.RegisterJniMarshalMethod.")]
		static void n_SetConflictResolutionMode_Lcom_yandex_mapkit_ConflictResolutionMode_ (IntPtr jnienv, IntPtr __this, IntPtr native_p0)
		{
			SublayerBinding __obj = Java.Lang.Object.GetObject<SublayerBinding> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.ConflictResolutionMode? p0 = Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.ConflictResolutionMode> (native_p0, JniHandleOwnership.DoNotTransfer);
			__obj.ConflictResolutionMode = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter wraps the returned local reference with TransferLocalRef, so the wrapper owns
		/// and releases it. A null Java result comes back as null.
		/// </summary>
		public virtual unsafe global::Com.Yandex.Mapkit.ConflictResolutionMode? ConflictResolutionMode {
			[global::Android.Runtime.Register ("getConflictResolutionMode", "()Lcom/yandex/mapkit/ConflictResolutionMode;", "GetGetConflictResolutionModeHandler")]
			get {
				const string __id = "getConflictResolutionMode.()Lcom/yandex/mapkit/ConflictResolutionMode;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.ConflictResolutionMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setConflictResolutionMode", "(Lcom/yandex/mapkit/ConflictResolutionMode;)V", "GetSetConflictResolutionMode_Lcom_yandex_mapkit_ConflictResolutionMode_Handler")]
			set {
				const string __id = "setConflictResolutionMode.(Lcom/yandex/mapkit/ConflictResolutionMode;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes a Java null. Otherwise its handle is passed, and the
					// finally block keeps value alive until the Java call returns.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// FeatureType follows the same callback, getter and setter pattern as
		/// ConflictResolutionMode, with SublayerFeatureType as the value type.
		/// </summary>
		static Delegate? cb_getFeatureType;
#pragma warning disable 0169
		static Delegate GetGetFeatureTypeHandler ()
		{
			if (cb_getFeatureType == null)
				cb_getFeatureType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFeatureType);
			return cb_getFeatureType;
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode.", Justification = "It is dynamically registered from UpdateJniMarshalMethodsRegistrar.RegisterJniMarshalMethod.")]
		static IntPtr n_GetFeatureType (IntPtr jnienv, IntPtr __this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<SublayerBinding> (jnienv, __this, JniHandleOwnership.DoNotTransfer).FeatureType);
		}
#pragma warning restore 0169

		static Delegate? cb_setFeatureType_Lcom_yandex_mapkit_map_SublayerFeatureType_;
#pragma warning disable 0169
		static Delegate GetSetFeatureType_Lcom_yandex_mapkit_map_SublayerFeatureType_Handler ()
		{
			if (cb_setFeatureType_Lcom_yandex_mapkit_map_SublayerFeatureType_ == null)
				cb_setFeatureType_Lcom_yandex_mapkit_map_SublayerFeatureType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFeatureType_Lcom_yandex_mapkit_map_SublayerFeatureType_);
			return cb_setFeatureType_Lcom_yandex_mapkit_map_SublayerFeatureType_;
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode.", Justification = "It is dynamically registered from UpdateJniMarshalMethodsRegistrar.RegisterJniMarshalMethod.")]
		static void n_SetFeatureType_Lcom_yandex_mapkit_map_SublayerFeatureType_ (IntPtr jnienv, IntPtr __this, IntPtr native_p0)
		{
			SublayerBinding __obj = Java.Lang.Object.GetObject<SublayerBinding> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Map.SublayerFeatureType? p0 = Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.SublayerFeatureType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__obj.FeatureType = p0;
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Yandex.Mapkit.Map.SublayerFeatureType? FeatureType {
			[global::Android.Runtime.Register ("getFeatureType", "()Lcom/yandex/mapkit/map/SublayerFeatureType;", "GetGetFeatureTypeHandler")]
			get {
				const string __id = "getFeatureType.()Lcom/yandex/mapkit/map/SublayerFeatureType;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.SublayerFeatureType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setFeatureType", "(Lcom/yandex/mapkit/map/SublayerFeatureType;)V", "GetSetFeatureType_Lcom_yandex_mapkit_map_SublayerFeatureType_Handler")]
			set {
				const string __id = "setFeatureType.(Lcom/yandex/mapkit/map/SublayerFeatureType;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Filter is read-only, so only a getter callback is cached and registered.
		/// </summary>
		static Delegate? cb_getFilter;
#pragma warning disable 0169
		static Delegate GetGetFilterHandler ()
		{
			if (cb_getFilter == null)
				cb_getFilter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFilter);
			return cb_getFilter;
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode.", Justification = "It is dynamically registered from UpdateJniMarshalMethodsRegistrar.RegisterJniMarshalMethod.")]
		static IntPtr n_GetFilter (IntPtr jnienv, IntPtr __this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<SublayerBinding> (jnienv, __this, JniHandleOwnership.DoNotTransfer).Filter);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java method returns a SublayerFeatureFilter, and the getter wraps it as the
		/// ISublayerFeatureFilter interface.
		/// </summary>
		public virtual unsafe global::Com.Yandex.Mapkit.Map.ISublayerFeatureFilter Filter {
			[global::Android.Runtime.Register ("getFilter", "()Lcom/yandex/mapkit/map/SublayerFeatureFilter;", "GetGetFilterHandler")]
			get {
				const string __id = "getFilter.()Lcom/yandex/mapkit/map/SublayerFeatureFilter;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ISublayerFeatureFilter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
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
		/// Booleans cross JNI by value, so unlike the object callbacks nothing is wrapped or
		/// converted on return.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode.", Justification = "It is dynamically registered from UpdateJniMarshalMethodsRegistrar.RegisterJniMarshalMethod.")]
		static bool n_IsValid (IntPtr jnienv, IntPtr __this)
		{
			return Java.Lang.Object.GetObject<SublayerBinding> (jnienv, __this, JniHandleOwnership.DoNotTransfer).IsValid;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsValid {
			[global::Android.Runtime.Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				const string __id = "isValid.()Z";
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getLayerId;
#pragma warning disable 0169
		static Delegate GetGetLayerIdHandler ()
		{
			if (cb_getLayerId == null)
				cb_getLayerId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLayerId);
			return cb_getLayerId;
		}

		/// <summary>
		/// Builds a new Java string from the managed value for Java to receive, instead of
		/// returning a peer reference.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode.", Justification = "It is dynamically registered from UpdateJniMarshalMethodsRegistrar.RegisterJniMarshalMethod.")]
		static IntPtr n_GetLayerId (IntPtr jnienv, IntPtr __this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<SublayerBinding> (jnienv, __this, JniHandleOwnership.DoNotTransfer).LayerId);
		}
#pragma warning restore 0169

		static Delegate? cb_setLayerId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLayerId_Ljava_lang_String_Handler ()
		{
			if (cb_setLayerId_Ljava_lang_String_ == null)
				cb_setLayerId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLayerId_Ljava_lang_String_);
			return cb_setLayerId_Ljava_lang_String_;
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode.", Justification = "It is dynamically registered from UpdateJniMarshalMethodsRegistrar.RegisterJniMarshalMethod.")]
		static void n_SetLayerId_Ljava_lang_String_ (IntPtr jnienv, IntPtr __this, IntPtr native_p0)
		{
			SublayerBinding __obj = Java.Lang.Object.GetObject<SublayerBinding> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the Java string to a managed string. DoNotTransfer leaves the caller's
			// reference untouched.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__obj.LayerId = p0;
		}
#pragma warning restore 0169

		public virtual unsafe string? LayerId {
			[global::Android.Runtime.Register ("getLayerId", "()Ljava/lang/String;", "GetGetLayerIdHandler")]
			get {
				const string __id = "getLayerId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef releases the returned string's local reference once it has been
				// converted.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setLayerId", "(Ljava/lang/String;)V", "GetSetLayerId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setLayerId.(Ljava/lang/String;)V";
				// The setter creates its own local Java string, so it deletes that reference in
				// finally even if the Java call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The Java methods isVisible and setVisible map onto the managed property Visible, not
		/// IsVisible.
		/// </summary>
		static Delegate? cb_isVisible;
#pragma warning disable 0169
		static Delegate GetIsVisibleHandler ()
		{
			if (cb_isVisible == null)
				cb_isVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsVisible);
			return cb_isVisible;
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode.", Justification = "It is dynamically registered from UpdateJniMarshalMethodsRegistrar.RegisterJniMarshalMethod.")]
		static bool n_IsVisible (IntPtr jnienv, IntPtr __this)
		{
			return Java.Lang.Object.GetObject<SublayerBinding> (jnienv, __this, JniHandleOwnership.DoNotTransfer).Visible;
		}
#pragma warning restore 0169

		static Delegate? cb_setVisible_Z;
#pragma warning disable 0169
		static Delegate GetSetVisible_ZHandler ()
		{
			if (cb_setVisible_Z == null)
				cb_setVisible_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetVisible_Z);
			return cb_setVisible_Z;
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode.", Justification = "It is dynamically registered from UpdateJniMarshalMethodsRegistrar.RegisterJniMarshalMethod.")]
		static void n_SetVisible_Z (IntPtr jnienv, IntPtr __this, bool p0)
		{
			Java.Lang.Object.GetObject<SublayerBinding> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!.Visible = p0;
		}
#pragma warning restore 0169

		public virtual unsafe bool Visible {
			[global::Android.Runtime.Register ("isVisible", "()Z", "GetIsVisibleHandler")]
			get {
				const string __id = "isVisible.()Z";
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setVisible", "(Z)V", "GetSetVisible_ZHandler")]
			set {
				const string __id = "setVisible.(Z)V";
				// A bool argument holds no reference, so this setter needs no try/finally and no
				// KeepAlive.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

	}
}
