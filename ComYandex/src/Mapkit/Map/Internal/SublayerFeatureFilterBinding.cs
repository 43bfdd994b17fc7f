/*
 * Wraps a Java sublayer feature filter for managed code as ISublayerFeatureFilter and forwards
 * IsValid, Tags and Type to the Java methods of
 * com/yandex/mapkit/map/internal/SublayerFeatureFilterBinding through the shared _members lookup.
 * Each overridable Java method has a lazily cached delegate over a static n_ callback, named by
 * the Register attributes, so Java calls can reach managed overrides. Tags is the one member that
 * converts a collection, between IList<string> and java.util.List, in both directions.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Map.Internal {
	[global::Android.Runtime.Register ("com/yandex/mapkit/map/internal/SublayerFeatureFilterBinding", DoNotGenerateAcw=true)]
	public class SublayerFeatureFilterBinding : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Map.ISublayerFeatureFilter {
		/// <summary>
		/// Keyed on the Java class name. Each method id below must match that class's methods
		/// exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/internal/SublayerFeatureFilterBinding", typeof (SublayerFeatureFilterBinding));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// These report this binding's Java class and managed type, which the dispatch machinery
		/// compares with the runtime type to tell this class apart from managed subclasses.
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
		/// Wraps an existing Java reference, and transfer decides who owns it.
		/// </summary>
		protected SublayerFeatureFilterBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// If the handle is already set, the constructor returns early. Otherwise it allocates a
		/// Java object for the runtime type, takes its local reference, and then runs the Java
		/// constructor with nativeObject. A null nativeObject becomes a Java null, and nativeObject
		/// is kept alive until the calls finish.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/yandex/runtime/NativeObject;)V", "")]
		unsafe protected SublayerFeatureFilterBinding (global::Com.Yandex.Runtime.NativeObject nativeObject)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((nativeObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nativeObject).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/yandex/runtime/NativeObject;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/yandex/runtime/NativeObject;)V", this, __args);
			} finally {
				GC.KeepAlive (nativeObject);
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

		[System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode.", Justification = "It is dynamically registered from UpdateJniMarshalMethodsRegistrar.RegisterJniMarshalMethod.")]
		static bool n_IsValid (IntPtr jnienv, IntPtr __this)
		{
			return Java.Lang.Object.GetObject<SublayerFeatureFilterBinding> (jnienv, __this, JniHandleOwnership.DoNotTransfer).IsValid;
		}
#pragma warning restore 0169

		/// <summary>
		/// IsValid is read-only, and its boolean result needs no reference handling.
		/// </summary>
		public virtual unsafe bool IsValid {
			[global::Android.Runtime.Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				const string __id = "isValid.()Z";
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getTags;
#pragma warning disable 0169
		static Delegate GetGetTagsHandler ()
		{
			if (cb_getTags == null)
				cb_getTags = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTags);
			return cb_getTags;
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode.", Justification = "It is dynamically registered from UpdateJniMarshalMethodsRegistrar.RegisterJniMarshalMethod.")]
		static IntPtr n_GetTags (IntPtr jnienv, IntPtr __this)
		{
			// Converts whatever IList<string> the property returns into a java.util.List local
			// reference for Java to receive.
			return JavaList<string>.ToLocalJniHandle (Java.Lang.Object.GetObject<SublayerFeatureFilterBinding> (jnienv, __this, JniHandleOwnership.DoNotTransfer).Tags);
		}
#pragma warning restore 0169

		static Delegate? cb_setTags_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetTags_Ljava_util_List_Handler ()
		{
			if (cb_setTags_Ljava_util_List_ == null)
				cb_setTags_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTags_Ljava_util_List_);
			return cb_setTags_Ljava_util_List_;
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode.", Justification = "It is dynamically registered from UpdateJniMarshalMethodsRegistrar.RegisterJniMarshalMethod.")]
		static void n_SetTags_Ljava_util_List_ (IntPtr jnienv, IntPtr __this, IntPtr native_p0)
		{
			SublayerFeatureFilterBinding __obj = Java.Lang.Object.GetObject<SublayerFeatureFilterBinding> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java list as IList<string> with DoNotTransfer, so the caller keeps its
			// reference.
			IList<string>? p0 = JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__obj.Tags = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter wraps the returned Java list with TransferLocalRef, which hands the local
		/// reference over to the wrapper.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<string>? Tags {
			[global::Android.Runtime.Register ("getTags", "()Ljava/util/List;", "GetGetTagsHandler")]
			get {
				const string __id = "getTags.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTags", "(Ljava/util/List;)V", "GetSetTags_Ljava_util_List_Handler")]
			set {
				const string __id = "setTags.(Ljava/util/List;)V";
				// This local reference belongs to the setter, so it is deleted in finally whether
				// or not the Java call throws. value is also kept alive until the call returns.
				IntPtr native_value = JavaList<string>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
			return cb_getType;
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode.", Justification = "It is dynamically registered from UpdateJniMarshalMethodsRegistrar.RegisterJniMarshalMethod.")]
		static IntPtr n_GetType (IntPtr jnienv, IntPtr __this)
		{
			// Returns a new local reference to the property's value for Java to receive.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<SublayerFeatureFilterBinding> (jnienv, __this, JniHandleOwnership.DoNotTransfer).Type);
		}
#pragma warning restore 0169

		static Delegate? cb_setType_Lcom_yandex_mapkit_map_SublayerFeatureFilterType_;
#pragma warning disable 0169
		static Delegate GetSetType_Lcom_yandex_mapkit_map_SublayerFeatureFilterType_Handler ()
		{
			if (cb_setType_Lcom_yandex_mapkit_map_SublayerFeatureFilterType_ == null)
				cb_setType_Lcom_yandex_mapkit_map_SublayerFeatureFilterType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetType_Lcom_yandex_mapkit_map_SublayerFeatureFilterType_);
			return cb_setType_Lcom_yandex_mapkit_map_SublayerFeatureFilterType_;
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode.", Justification = "It is dynamically registered from UpdateJniMarshalMethodsRegistrar.RegisterJniMarshalMethod.")]
		static void n_SetType_Lcom_yandex_mapkit_map_SublayerFeatureFilterType_ (IntPtr jnienv, IntPtr __this, IntPtr native_p0)
		{
			// Wraps the peer and the argument with DoNotTransfer, then assigns through the virtual
			// Type property so an override sees the value.
			SublayerFeatureFilterBinding __obj = Java.Lang.Object.GetObject<SublayerFeatureFilterBinding> (jnienv, __this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Mapkit.Map.SublayerFeatureFilterType? p0 = Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.SublayerFeatureFilterType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__obj.Type = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter wraps the returned filter type and takes over its local reference.
		/// </summary>
		public virtual unsafe global::Com.Yandex.Mapkit.Map.SublayerFeatureFilterType? Type {
			[global::Android.Runtime.Register ("getType", "()Lcom/yandex/mapkit/map/SublayerFeatureFilterType;", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()Lcom/yandex/mapkit/map/SublayerFeatureFilterType;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.SublayerFeatureFilterType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setType", "(Lcom/yandex/mapkit/map/SublayerFeatureFilterType;)V", "GetSetType_Lcom_yandex_mapkit_map_SublayerFeatureFilterType_Handler")]
			set {
				const string __id = "setType.(Lcom/yandex/mapkit/map/SublayerFeatureFilterType;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value reaches Java as a null reference. Otherwise value is kept alive
					// in finally while only its handle is in use.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

	}
}
