/*
 * Lets managed code drive the Java class com/yandex/mapkit/map/internal/CompositeIconBinding
 * through the ICompositeIcon interface: checking validity, removing one named icon or all of them,
 * and setting a named icon's image, style and optional callback. Each public member packs its
 * arguments into a stack-allocated JNI argument array. It then invokes the Java method through the
 * shared _members table, keyed by method name plus JNI signature. The n_ methods run the other
 * way: Java calls them, they rebuild managed objects from raw handles, and they call the virtual
 * member so that managed overrides take effect. Each Get...Handler method creates its callback's
 * delegate once and caches it in a static field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Map.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='CompositeIconBinding']"
	[global::Android.Runtime.Register ("com/yandex/mapkit/map/internal/CompositeIconBinding", DoNotGenerateAcw=true)]
	public class CompositeIconBinding : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Map.ICompositeIcon {
		/// <summary>
		/// Built once for the type from the JNI class name and this managed type. Each call below
		/// finds its Java method here by a key made of the name, a dot and the JNI signature, such
		/// as "removeIcon.(Ljava/lang/String;)V". A key must match the Java method exactly, or the
		/// lookup fails when the call is made, not when the class loads.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/internal/CompositeIconBinding", typeof (CompositeIconBinding));

		/// <summary>
		/// Raw handle of the Java class held by _members. The new modifier hides the base member of
		/// the same name, so code in this assembly that asks this type for class_ref gets this
		/// class rather than java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Wraps an existing Java reference; transfer says whether this wrapper takes over the JNI
		/// reference it is given or leaves it with the caller. The runtime uses this form when it
		/// surfaces a Java instance to managed code, as GetObject does in the callbacks below.
		/// </summary>
		protected CompositeIconBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='CompositeIconBinding']/constructor[@name='CompositeIconBinding' and count(parameter)=1 and parameter[1][@type='com.yandex.runtime.NativeObject']]"
		[Register (".ctor", "(Lcom/yandex/runtime/NativeObject;)V", "")]
		protected unsafe CompositeIconBinding (global::Com.Yandex.Runtime.NativeObject? nativeObject) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle at this point means a Java object is already attached to this
			// wrapper, so creating a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null nativeObject reaches Java as a null reference, IntPtr.Zero; otherwise its
				// existing handle is passed without a new reference being made.
				__args [0] = new JniArgumentValue (nativeObject == null ? IntPtr.Zero : ((global::Java.Lang.Object) nativeObject).Handle);
				// Creation is split in two so that SetHandle can bind the new Java object to this
				// wrapper and take over its local reference in between. GetType() rather than the
				// fixed type lets a managed subclass be created through this constructor, and
				// FinishCreateInstance completes construction with the same signature and
				// arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/yandex/runtime/NativeObject;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/yandex/runtime/NativeObject;)V", this, __args);
			} finally {
				// Keeps nativeObject reachable until construction returns, so the handle copied
				// into __args stays valid for the whole call.
				global::System.GC.KeepAlive (nativeObject);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of isValid; it stays null until
		/// GetIsValidHandler first runs.
		/// </summary>
		static Delegate? cb_isValid;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the Register attribute on IsValid, which is how the runtime
		/// finds it. The first call creates the delegate and every later call returns that same
		/// one.
		/// </summary>
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsValid));
			return cb_isValid;
		}

		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed wrapper for native__this without taking over the reference.
			// Reading the virtual IsValid then lets an override in a managed subclass supply the
			// answer.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.CompositeIconBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsValid;
		}
#pragma warning restore 0169

		public unsafe virtual bool IsValid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='CompositeIconBinding']/method[@name='isValid' and count(parameter)=0]"
			[Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				// Asks the Java object and returns its boolean. The null argument pointer matches
				// the parameterless signature ()Z.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isValid.()Z", this, null);
			}
		}

		static Delegate? cb_removeAll;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached pattern as GetIsValidHandler, here wrapping n_RemoveAll.
		/// </summary>
		static Delegate GetRemoveAllHandler ()
		{
			if (cb_removeAll == null)
				cb_removeAll = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_RemoveAll));
			return cb_removeAll;
		}

		static void n_RemoveAll (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.CompositeIconBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java's removeAll call is redirected to the virtual RemoveAll, so an override runs
			// instead of the forwarding body below.
			__this.RemoveAll ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='CompositeIconBinding']/method[@name='removeAll' and count(parameter)=0]"
		[Register ("removeAll", "()V", "GetRemoveAllHandler")]
		public virtual unsafe void RemoveAll ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("removeAll.()V", this, null);
		}

		static Delegate? cb_removeIcon_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRemoveIcon_Ljava_lang_String_Handler ()
		{
			if (cb_removeIcon_Ljava_lang_String_ == null)
				cb_removeIcon_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveIcon_Ljava_lang_String_));
			return cb_removeIcon_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string handle into a managed string without freeing the caller's
		/// reference, then dispatches to the virtual RemoveIcon.
		/// </summary>
		static void n_RemoveIcon_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.CompositeIconBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveIcon (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='CompositeIconBinding']/method[@name='removeIcon' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeIcon", "(Ljava/lang/String;)V", "GetRemoveIcon_Ljava_lang_String_Handler")]
		public virtual unsafe void RemoveIcon (string? p0)
		{
			// NewString creates a new JNI local reference, or IntPtr.Zero for a null p0. The
			// finally block deletes it, because on a long-running thread local references
			// accumulate until released and can fill the JNI local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeIcon.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_setIcon_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_;
#pragma warning disable 0169
		static Delegate GetSetIcon_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Handler ()
		{
			if (cb_setIcon_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_ == null)
				cb_setIcon_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_SetIcon_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_));
			return cb_setIcon_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_;
		}

		/// <summary>
		/// Rebuilds all three arguments from handles it does not take ownership of, then calls the
		/// three-argument SetIcon overload.
		/// </summary>
		static void n_SetIcon_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.CompositeIconBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.ImageProvider> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IconStyle> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.SetIcon (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='CompositeIconBinding']/method[@name='setIcon' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.yandex.runtime.image.ImageProvider'] and parameter[3][@type='com.yandex.mapkit.map.IconStyle']]"
		[Register ("setIcon", "(Ljava/lang/String;Lcom/yandex/runtime/image/ImageProvider;Lcom/yandex/mapkit/map/IconStyle;)V", "GetSetIcon_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Handler")]
		public virtual unsafe void SetIcon (string? p0, global::Com.Yandex.Runtime.Image.ImageProvider? p1, global::Com.Yandex.Mapkit.Map.IconStyle? p2)
		{
			// Only the string needs a new local reference. p1 and p2 already wrap Java objects, so
			// their handles are passed directly, with null becoming IntPtr.Zero.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setIcon.(Ljava/lang/String;Lcom/yandex/runtime/image/ImageProvider;Lcom/yandex/mapkit/map/IconStyle;)V", this, __args);
			} finally {
				// The string reference is deleted even if the Java call throws. p1 and p2 are kept
				// reachable up to this point so their wrappers cannot be collected, and their
				// handles released, while Java may still be reading them.
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		static Delegate? cb_setIcon_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_;
#pragma warning disable 0169
		static Delegate GetSetIcon_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_Handler ()
		{
			if (cb_setIcon_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_ == null)
				cb_setIcon_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLLL_V (n_SetIcon_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_));
			return cb_setIcon_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_;
		}

		/// <summary>
		/// Four-argument form of the redirect above; p3 is rebuilt as the ICallback interface
		/// rather than a concrete class.
		/// </summary>
		static void n_SetIcon_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.CompositeIconBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.ImageProvider> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IconStyle> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			var p3 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ICallback> (native_p3, JniHandleOwnership.DoNotTransfer)!;
			__this.SetIcon (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='CompositeIconBinding']/method[@name='setIcon' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.yandex.runtime.image.ImageProvider'] and parameter[3][@type='com.yandex.mapkit.map.IconStyle'] and parameter[4][@type='com.yandex.mapkit.map.Callback']]"
		[Register ("setIcon", "(Ljava/lang/String;Lcom/yandex/runtime/image/ImageProvider;Lcom/yandex/mapkit/map/IconStyle;Lcom/yandex/mapkit/map/Callback;)V", "GetSetIcon_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_Lcom_yandex_mapkit_map_IconStyle_Lcom_yandex_mapkit_map_Callback_Handler")]
		public virtual unsafe void SetIcon (string? p0, global::Com.Yandex.Runtime.Image.ImageProvider? p1, global::Com.Yandex.Mapkit.Map.IconStyle? p2, global::Com.Yandex.Mapkit.Map.ICallback? p3)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// p3 is typed as an interface, so it is cast to Java.Lang.Object before Handle is
				// read; a non-null p3 that is not a Java.Lang.Object makes the cast throw. A null
				// p3 yields IntPtr.Zero, matching the null checks for p1 and p2.
				__args [3] = new JniArgumentValue (((global::Java.Lang.Object?) p3)?.Handle ?? IntPtr.Zero);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setIcon.(Ljava/lang/String;Lcom/yandex/runtime/image/ImageProvider;Lcom/yandex/mapkit/map/IconStyle;Lcom/yandex/mapkit/map/Callback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				// p3 is kept alive along with the other object arguments so its handle stays valid
				// until the Java call has returned.
				global::System.GC.KeepAlive (p3);
			}
		}

		static Delegate? cb_setIconStyle_Ljava_lang_String_Lcom_yandex_mapkit_map_IconStyle_;
#pragma warning disable 0169
		static Delegate GetSetIconStyle_Ljava_lang_String_Lcom_yandex_mapkit_map_IconStyle_Handler ()
		{
			if (cb_setIconStyle_Ljava_lang_String_Lcom_yandex_mapkit_map_IconStyle_ == null)
				cb_setIconStyle_Ljava_lang_String_Lcom_yandex_mapkit_map_IconStyle_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_SetIconStyle_Ljava_lang_String_Lcom_yandex_mapkit_map_IconStyle_));
			return cb_setIconStyle_Ljava_lang_String_Lcom_yandex_mapkit_map_IconStyle_;
		}

		/// <summary>
		/// Rebuilds the name and style from their handles and calls the virtual SetIconStyle, so a
		/// managed override receives Java's call.
		/// </summary>
		static void n_SetIconStyle_Ljava_lang_String_Lcom_yandex_mapkit_map_IconStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.CompositeIconBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.IconStyle> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetIconStyle (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='CompositeIconBinding']/method[@name='setIconStyle' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.yandex.mapkit.map.IconStyle']]"
		[Register ("setIconStyle", "(Ljava/lang/String;Lcom/yandex/mapkit/map/IconStyle;)V", "GetSetIconStyle_Ljava_lang_String_Lcom_yandex_mapkit_map_IconStyle_Handler")]
		public virtual unsafe void SetIconStyle (string? p0, global::Com.Yandex.Mapkit.Map.IconStyle? p1)
		{
			// Same string handling as RemoveIcon: a local reference is made here and deleted in
			// finally, whether or not the call succeeds.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setIconStyle.(Ljava/lang/String;Lcom/yandex/mapkit/map/IconStyle;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// p1 is kept reachable until after the Java call, so its handle in __args stays
				// valid.
				global::System.GC.KeepAlive (p1);
			}
		}

	}
}
