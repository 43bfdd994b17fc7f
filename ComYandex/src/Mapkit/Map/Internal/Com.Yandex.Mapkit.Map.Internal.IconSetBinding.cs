/*
 * Lets managed code call the Java class com/yandex/mapkit/map/internal/IconSetBinding through
 * IIconSet: a validity check and four add overloads taking an ImageProvider or
 * AnimatedImageProvider, with or without a leading string. C# picks an overload from the argument
 * types, and each overload maps to a different Java add signature in its key. Outbound calls
 * marshal arguments into a stack JNI array and invoke through the shared _members table. Inbound
 * n_ callbacks rebuild managed arguments from raw handles and call the virtual member. Their
 * delegates are created on first request and cached in static fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Map.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='IconSetBinding']"
	[global::Android.Runtime.Register ("com/yandex/mapkit/map/internal/IconSetBinding", DoNotGenerateAcw=true)]
	public class IconSetBinding : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Map.IIconSet {
		/// <summary>
		/// One table per type, keyed by method name and JNI signature. The four add keys differ
		/// only in their signatures, so each must match its Java overload exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/internal/IconSetBinding", typeof (IconSetBinding));

		/// <summary>
		/// Raw handle of the Java class from _members; it hides the base class_ref so this assembly
		/// sees this class rather than java.lang.Object.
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
		/// Wraps an already-existing Java reference; transfer decides whether the JNI reference
		/// becomes this wrapper's to release. The runtime uses this form when GetObject surfaces a
		/// Java instance in the callbacks below.
		/// </summary>
		protected IconSetBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='IconSetBinding']/constructor[@name='IconSetBinding' and count(parameter)=1 and parameter[1][@type='com.yandex.runtime.NativeObject']]"
		[Register (".ctor", "(Lcom/yandex/runtime/NativeObject;)V", "")]
		protected unsafe IconSetBinding (global::Com.Yandex.Runtime.NativeObject? nativeObject) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, the constructor returns without creating
			// another.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (nativeObject == null ? IntPtr.Zero : ((global::Java.Lang.Object) nativeObject).Handle);
				// Allocation and completion are separate steps so that SetHandle can attach the
				// new object to this wrapper, taking over its local reference, before
				// FinishCreateInstance runs with the same arguments. GetType() allows a managed
				// subclass to be the type created.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/yandex/runtime/NativeObject;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/yandex/runtime/NativeObject;)V", this, __args);
			} finally {
				// Keeps nativeObject alive until construction ends, so its handle in __args is not
				// released early.
				global::System.GC.KeepAlive (nativeObject);
			}
		}

		static Delegate? cb_isValid;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds, then reuses, the delegate that lets Java call n_IsValid.
		/// </summary>
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsValid));
			return cb_isValid;
		}

		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed wrapper for native__this without owning the reference, and reads
			// the virtual IsValid so a managed override answers.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.IconSetBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsValid;
		}
#pragma warning restore 0169

		public unsafe virtual bool IsValid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='IconSetBinding']/method[@name='isValid' and count(parameter)=0]"
			[Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				// Returns the Java method's boolean; the null argument pointer fits the empty
				// signature ()Z.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isValid.()Z", this, null);
			}
		}

		static Delegate? cb_add_Lcom_yandex_runtime_image_AnimatedImageProvider_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for the AnimatedImageProvider add callback on first request and
		/// returns the cached one afterwards.
		/// </summary>
		static Delegate GetAdd_Lcom_yandex_runtime_image_AnimatedImageProvider_Handler ()
		{
			if (cb_add_Lcom_yandex_runtime_image_AnimatedImageProvider_ == null)
				cb_add_Lcom_yandex_runtime_image_AnimatedImageProvider_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_Add_Lcom_yandex_runtime_image_AnimatedImageProvider_));
			return cb_add_Lcom_yandex_runtime_image_AnimatedImageProvider_;
		}

		static void n_Add_Lcom_yandex_runtime_image_AnimatedImageProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.IconSetBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Rebuilds the argument as an AnimatedImageProvider, so the call resolves to the
			// matching virtual Add overload and not the ImageProvider one.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.AnimatedImageProvider> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Add (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='IconSetBinding']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.yandex.runtime.image.AnimatedImageProvider']]"
		[Register ("add", "(Lcom/yandex/runtime/image/AnimatedImageProvider;)V", "GetAdd_Lcom_yandex_runtime_image_AnimatedImageProvider_Handler")]
		public virtual unsafe void Add (global::Com.Yandex.Runtime.Image.AnimatedImageProvider? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// No string argument here, so no local reference is made and none needs deleting;
				// a null p0 goes to Java as IntPtr.Zero.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("add.(Lcom/yandex/runtime/image/AnimatedImageProvider;)V", this, __args);
			} finally {
				// The only cleanup is keeping p0 reachable until Java returns, so its handle in
				// __args stays valid.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_add_Lcom_yandex_runtime_image_ImageProvider_;
#pragma warning disable 0169
		static Delegate GetAdd_Lcom_yandex_runtime_image_ImageProvider_Handler ()
		{
			if (cb_add_Lcom_yandex_runtime_image_ImageProvider_ == null)
				cb_add_Lcom_yandex_runtime_image_ImageProvider_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_Add_Lcom_yandex_runtime_image_ImageProvider_));
			return cb_add_Lcom_yandex_runtime_image_ImageProvider_;
		}

		static void n_Add_Lcom_yandex_runtime_image_ImageProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.IconSetBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same redirect as above, but with the argument rebuilt as an ImageProvider so the
			// ImageProvider overload of Add runs.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.ImageProvider> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Add (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='IconSetBinding']/method[@name='add' and count(parameter)=1 and parameter[1][@type='com.yandex.runtime.image.ImageProvider']]"
		[Register ("add", "(Lcom/yandex/runtime/image/ImageProvider;)V", "GetAdd_Lcom_yandex_runtime_image_ImageProvider_Handler")]
		public virtual unsafe void Add (global::Com.Yandex.Runtime.Image.ImageProvider? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The signature in this key selects the ImageProvider overload of Java's add; with
				// AnimatedImageProvider in it, the call would reach a different method.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("add.(Lcom/yandex/runtime/image/ImageProvider;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_add_Ljava_lang_String_Lcom_yandex_runtime_image_AnimatedImageProvider_;
#pragma warning disable 0169
		static Delegate GetAdd_Ljava_lang_String_Lcom_yandex_runtime_image_AnimatedImageProvider_Handler ()
		{
			if (cb_add_Ljava_lang_String_Lcom_yandex_runtime_image_AnimatedImageProvider_ == null)
				cb_add_Ljava_lang_String_Lcom_yandex_runtime_image_AnimatedImageProvider_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_Add_Ljava_lang_String_Lcom_yandex_runtime_image_AnimatedImageProvider_));
			return cb_add_Ljava_lang_String_Lcom_yandex_runtime_image_AnimatedImageProvider_;
		}

		static void n_Add_Ljava_lang_String_Lcom_yandex_runtime_image_AnimatedImageProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.IconSetBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the string handle into a managed string without freeing Java's reference, and
			// rebuilds p1 as an AnimatedImageProvider for the two-argument overload.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.AnimatedImageProvider> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.Add (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='IconSetBinding']/method[@name='add' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.yandex.runtime.image.AnimatedImageProvider']]"
		[Register ("add", "(Ljava/lang/String;Lcom/yandex/runtime/image/AnimatedImageProvider;)V", "GetAdd_Ljava_lang_String_Lcom_yandex_runtime_image_AnimatedImageProvider_Handler")]
		public virtual unsafe void Add (string? p0, global::Com.Yandex.Runtime.Image.AnimatedImageProvider? p1)
		{
			// NewString yields a new local reference, or IntPtr.Zero for a null p0. It is deleted
			// in finally so local references do not pile up on the calling thread.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("add.(Ljava/lang/String;Lcom/yandex/runtime/image/AnimatedImageProvider;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// p1 stays reachable until the Java call has returned, so its handle stays valid
				// during the call.
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_add_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_;
#pragma warning disable 0169
		static Delegate GetAdd_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_Handler ()
		{
			if (cb_add_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_ == null)
				cb_add_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_Add_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_));
			return cb_add_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_;
		}

		static void n_Add_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.Internal.IconSetBinding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Mirror of the previous callback for the ImageProvider variant: string first, then p1
			// rebuilt as ImageProvider.
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Image.ImageProvider> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.Add (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map.internal']/class[@name='IconSetBinding']/method[@name='add' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.yandex.runtime.image.ImageProvider']]"
		[Register ("add", "(Ljava/lang/String;Lcom/yandex/runtime/image/ImageProvider;)V", "GetAdd_Ljava_lang_String_Lcom_yandex_runtime_image_ImageProvider_Handler")]
		public virtual unsafe void Add (string? p0, global::Com.Yandex.Runtime.Image.ImageProvider? p1)
		{
			// Same local reference handling as the other string overloads: created here, deleted
			// in finally even if the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("add.(Ljava/lang/String;Lcom/yandex/runtime/image/ImageProvider;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p1's wrapper alive through the call; the string was already released just
				// above.
				global::System.GC.KeepAlive (p1);
			}
		}

	}
}
