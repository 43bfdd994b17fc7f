/*
 * Wraps a Java class that implements the resource URL provider interface and exposes two virtual
 * string methods, FormatUrl and SetUrlBase, each forwarded over JNI. Each managed method turns its
 * argument into a JNI local string, invokes the Java method through _members, and releases the
 * string in a finally block. The n_ callbacks carry calls the other way. When a managed subclass
 * overrides a method, Java reaches it through the delegate named in that method's Register
 * attribute, and the callback unwraps the arguments before calling the override. Apart from cached
 * delegates, the wrapper keeps no state of its own.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Resource_url_provider {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit.resource_url_provider']/class[@name='DefaultUrlProvider']"
	[Register ("com/yandex/mapkit/resource_url_provider/DefaultUrlProvider", DoNotGenerateAcw=true)]
	public class DefaultUrlProvider : global::Java.Lang.Object, global::Com.Yandex.Mapkit.Resource_url_provider.IResourceUrlProvider {
		/// <summary>
		/// One lookup table shared by every instance; the no-argument constructor and both methods
		/// resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/resource_url_provider/DefaultUrlProvider", typeof (DefaultUrlProvider));

		internal static IntPtr class_ref {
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
		/// Wraps an already existing Java object; nothing is constructed on the Java side.
		/// </summary>
		protected DefaultUrlProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit.resource_url_provider']/class[@name='DefaultUrlProvider']/constructor[@name='DefaultUrlProvider' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DefaultUrlProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the peer already has a handle, which happens when Java made a
			// managed subclass instance first.
			if (Handle != IntPtr.Zero)
				return;

			// The signature ()V selects the Java no-argument constructor, so no argument array is
			// built and null is passed.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Created lazily once and reused whenever the formatUrl override is registered.
		/// </summary>
		static Delegate? cb_formatUrl_Ljava_lang_String_;
		static Delegate GetFormatUrl_Ljava_lang_String_Handler ()
		{
			if (cb_formatUrl_Ljava_lang_String_ == null)
				cb_formatUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FormatUrl_Ljava_lang_String_);
			return cb_formatUrl_Ljava_lang_String_;
		}

		static IntPtr n_FormatUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because the this reference and the argument belong to the
			// current JNI call, so the wrappers must not release them.
			global::Com.Yandex.Mapkit.Resource_url_provider.DefaultUrlProvider __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Resource_url_provider.DefaultUrlProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The ! adds no run-time check, so an override receives whatever GetString produced;
			// its result is turned into a new Java string for the caller.
			return JNIEnv.NewString (__this.FormatUrl (p0!));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.resource_url_provider']/class[@name='DefaultUrlProvider']/method[@name='formatUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("formatUrl", "(Ljava/lang/String;)Ljava/lang/String;", "GetFormatUrl_Ljava_lang_String_Handler")]
		[return: global::System.Diagnostics.CodeAnalysis.MaybeNull]
		public virtual unsafe string? FormatUrl (string? p0)
		{
			// The Java string must live until the call returns, so it is deleted in the finally
			// block, including when the Java method throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Dispatches virtually for this exact type and non-virtually for managed
				// subclasses, so an override calling base.FormatUrl reaches the Java
				// implementation instead of itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("formatUrl.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// TransferLocalRef lets GetString release the result reference after reading it.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Same caching pattern as formatUrl, with a void-returning delegate type to match
		/// setUrlBase.
		/// </summary>
		static Delegate? cb_setUrlBase_Ljava_lang_String_;
		static Delegate GetSetUrlBase_Ljava_lang_String_Handler ()
		{
			if (cb_setUrlBase_Ljava_lang_String_ == null)
				cb_setUrlBase_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUrlBase_Ljava_lang_String_);
			return cb_setUrlBase_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for setUrlBase on a managed subclass: it unwraps the peer and the string
		/// argument without owning either, then calls the override.
		/// </summary>
		static void n_SetUrlBase_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Yandex.Mapkit.Resource_url_provider.DefaultUrlProvider __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Resource_url_provider.DefaultUrlProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetUrlBase (p0!);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.resource_url_provider']/class[@name='DefaultUrlProvider']/method[@name='setUrlBase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setUrlBase", "(Ljava/lang/String;)V", "GetSetUrlBase_Ljava_lang_String_Handler")]
		public virtual unsafe void SetUrlBase (string? p0)
		{
			// Created before the try so the finally block only deletes a reference that actually
			// exists.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// A void call: this wrapper has no field to record the base, so whatever it sets
				// lives on the Java side.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUrlBase.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
