/*
 * Wraps the Java Padding class, a pair of int values for horizontal and vertical padding that can
 * write itself to an Archive. Instances are created on the Java side through the two constructors.
 * The getters read the values back from the Java object on each access. As with Alignment,
 * outgoing calls use the shared _members table. Java-to-managed callbacks enter through the static
 * n_ methods, serving managed subclasses that override the getters or Serialize.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Yandex.Runtime.Bindings;

namespace Com.Yandex.Mapkit.Logo {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit.logo']/class[@name='Padding']"
	[global::Android.Runtime.Register ("com/yandex/mapkit/logo/Padding", DoNotGenerateAcw=true)]
	public class Padding : global::Java.Lang.Object, global::Com.Yandex.Runtime.Bindings.ISerializable {
		/// <summary>
		/// Binding for the Java Padding class; constructor and method IDs are resolved through it
		/// by signature key.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/logo/Padding", typeof (Padding));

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

		/// <summary>
		/// Lets the runtime tell this exact type from managed subclasses when it chooses how to
		/// dispatch calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java Padding; transfer decides whether the reference is taken over or
		/// left with the caller.
		/// </summary>
		protected Padding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached callback delegate for getHorizontalPadding, created on first request.
		/// </summary>
		static Delegate cb_getHorizontalPadding;
#pragma warning disable 0169
		static Delegate GetGetHorizontalPaddingHandler ()
		{
			if (cb_getHorizontalPadding == null)
				cb_getHorizontalPadding = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHorizontalPadding);
			return cb_getHorizontalPadding;
		}

		/// <summary>
		/// Called from Java. It finds the managed instance without taking the caller's reference
		/// and returns the int directly, with no handle conversion.
		/// </summary>
		static int n_GetHorizontalPadding (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Logo.Padding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).HorizontalPadding;
		}
#pragma warning restore 0169

		static Delegate cb_getVerticalPadding;
#pragma warning disable 0169
		static Delegate GetGetVerticalPaddingHandler ()
		{
			if (cb_getVerticalPadding == null)
				cb_getVerticalPadding = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetVerticalPadding);
			return cb_getVerticalPadding;
		}

		/// <summary>
		/// Same as the horizontal callback, for the vertical value.
		/// </summary>
		static int n_GetVerticalPadding (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Logo.Padding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VerticalPadding;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.logo']/class[@name='Padding']/constructor[@name='Padding' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Padding () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, as when Java constructed it
			// and this is its managed peer.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object with its no-argument constructor. The handle is attached
			// before FinishCreateInstance, so this wrapper is linked before construction
			// completes.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.logo']/class[@name='Padding']/constructor[@name='Padding' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register (".ctor", "(II)V", "")]
		public unsafe Padding (int horizontalPadding, int verticalPadding) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Both ints are passed as-is, with no range check on the managed side. Plain ints hold
			// no managed wrappers, so unlike Alignment's constructor there is no try/finally with
			// KeepAlive.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (horizontalPadding);
			__args [1] = new JniArgumentValue (verticalPadding);
			var __o = _members.InstanceMethods.StartCreateInstance ("(II)V", GetType (), __args);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.logo']/class[@name='Padding']/method[@name='getHorizontalPadding' and count(parameter)=0]"
		public virtual unsafe int HorizontalPadding {
			[Register ("getHorizontalPadding", "()I", "GetGetHorizontalPaddingHandler")]
			get {
				const string __id = "getHorizontalPadding.()I";
				// Returns the Java int directly; no reference is created, so there is nothing to
				// release.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.logo']/class[@name='Padding']/method[@name='getVerticalPadding' and count(parameter)=0]"
		public virtual unsafe int VerticalPadding {
			[Register ("getVerticalPadding", "()I", "GetGetVerticalPaddingHandler")]
			get {
				const string __id = "getVerticalPadding.()I";
				// Read from the Java object on each access, never cached.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.logo']/class[@name='Padding']/implements[@name='com.yandex.runtime.bindings.Serializable']"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.logo']/class[@name='Padding']/method[@name='serialize' and count(parameter)=1 and parameter[1][@type='com.yandex.runtime.bindings.Archive']]"
		[Register ("serialize", "(Lcom/yandex/runtime/bindings/Archive;)V", "GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler")]
		public virtual unsafe void Serialize (global::Com.Yandex.Runtime.Bindings.IArchive archive)
		{
			const string __id = "serialize.(Lcom/yandex/runtime/bindings/Archive;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null archive is passed to Java as null.
				__args [0] = new JniArgumentValue ((archive == null) ? IntPtr.Zero : ((global::Java.Lang.Object) archive).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the archive wrapper alive until Java returns.
				GC.KeepAlive (archive);
			}
		}

		/// <summary>
		/// Cached delegate for Java calling serialize on a managed subclass.
		/// </summary>
		private static  Delegate cb_serialize_Lcom_yandex_runtime_bindings_Archive_;
#pragma warning disable 0169
		static Delegate GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler ()
		{
			if (cb_serialize_Lcom_yandex_runtime_bindings_Archive_ == null)
				cb_serialize_Lcom_yandex_runtime_bindings_Archive_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Serialize_Lcom_yandex_runtime_bindings_Archive_);
			return cb_serialize_Lcom_yandex_runtime_bindings_Archive_;
		}

		/// <summary>
		/// Wraps both incoming references without taking ownership, then dispatches virtually so
		/// that an overriding Serialize runs.
		/// </summary>
		static void n_Serialize_Lcom_yandex_runtime_bindings_Archive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_archive)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Logo.Padding> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var archive = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive> (native_archive, JniHandleOwnership.DoNotTransfer);
			__this.Serialize (archive);
		}
#pragma warning restore 0169
	}
}
