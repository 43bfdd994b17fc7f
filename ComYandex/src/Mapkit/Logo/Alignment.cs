/*
 * Wraps the Java Alignment class, which pairs one HorizontalAlignment with one VerticalAlignment
 * and can write itself to an Archive. Managed calls go out through the shared _members table,
 * which resolves Java class, constructor and method IDs from name-and-signature keys. Calls coming
 * in from Java arrive at the static n_ methods, whose delegates are built by the Get...Handler
 * methods named in the Register attributes. Each outgoing call turns managed arguments into JNI
 * handles, takes over any local reference that comes back, and keeps argument wrappers alive until
 * Java returns.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Yandex.Runtime.Bindings;

namespace Com.Yandex.Mapkit.Logo {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit.logo']/class[@name='Alignment']"
	[global::Android.Runtime.Register ("com/yandex/mapkit/logo/Alignment", DoNotGenerateAcw=true)]
	public class Alignment : global::Java.Lang.Object, global::Com.Yandex.Runtime.Bindings.ISerializable {
		/// <summary>
		/// Holds the Java class binding for this type; every member below resolves its Java IDs
		/// through this one object.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/logo/Alignment", typeof (Alignment));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared member table.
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

		/// <summary>
		/// Together with ThresholdType, tells the base object which Java class and managed type
		/// this binding covers. The runtime uses this to tell a call on a managed subclass from one
		/// on this exact type when it picks how to dispatch.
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
		/// Wraps an existing Java object instead of creating one; transfer says whether this
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected Alignment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate cache for the Java-to-managed getter callback; it is built on first request and
		/// then reused.
		/// </summary>
		static Delegate cb_getHorizontalAlignment;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the Register attribute on the HorizontalAlignment getter, so
		/// renaming it breaks callbacks into managed subclasses that override the property.
		/// </summary>
		static Delegate GetGetHorizontalAlignmentHandler ()
		{
			if (cb_getHorizontalAlignment == null)
				cb_getHorizontalAlignment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHorizontalAlignment);
			return cb_getHorizontalAlignment;
		}

		/// <summary>
		/// Runs when Java calls getHorizontalAlignment on an object backed by a managed instance.
		/// It finds that wrapper without taking the caller's reference, reads the property, and
		/// returns a new local reference that Java then owns.
		/// </summary>
		static IntPtr n_GetHorizontalAlignment (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Logo.Alignment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).HorizontalAlignment);
		}
#pragma warning restore 0169

		static Delegate cb_getVerticalAlignment;
#pragma warning disable 0169
		static Delegate GetGetVerticalAlignmentHandler ()
		{
			if (cb_getVerticalAlignment == null)
				cb_getVerticalAlignment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVerticalAlignment);
			return cb_getVerticalAlignment;
		}

		/// <summary>
		/// Same path as the horizontal callback, but reads VerticalAlignment.
		/// </summary>
		static IntPtr n_GetVerticalAlignment (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Logo.Alignment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VerticalAlignment);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.logo']/class[@name='Alignment']/constructor[@name='Alignment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Alignment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, as when Java created it and
			// is activating this managed peer, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Creation runs in two steps with the handle attached between them, so this wrapper is
			// linked to its Java object before FinishCreateInstance completes construction.
			// GetType() lets a managed subclass be created with its own Java type.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes over the local reference from creation; from here on Handle is nonzero.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.logo']/class[@name='Alignment']/constructor[@name='Alignment' and count(parameter)=2 and parameter[1][@type='com.yandex.mapkit.logo.HorizontalAlignment'] and parameter[2][@type='com.yandex.mapkit.logo.VerticalAlignment']]"
		[Register (".ctor", "(Lcom/yandex/mapkit/logo/HorizontalAlignment;Lcom/yandex/mapkit/logo/VerticalAlignment;)V", "")]
		public unsafe Alignment (global::Com.Yandex.Mapkit.Logo.HorizontalAlignment horizontalAlignment, global::Com.Yandex.Mapkit.Logo.VerticalAlignment verticalAlignment) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The try/finally exists only for the KeepAlive calls; no handle here needs releasing.
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null argument is passed to Java as a null reference and is not rejected here.
				__args [0] = new JniArgumentValue (horizontalAlignment == null ? IntPtr.Zero : ((global::Java.Lang.Object) horizontalAlignment).Handle);
				__args [1] = new JniArgumentValue (verticalAlignment == null ? IntPtr.Zero : ((global::Java.Lang.Object) verticalAlignment).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lcom/yandex/mapkit/logo/HorizontalAlignment;Lcom/yandex/mapkit/logo/VerticalAlignment;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/yandex/mapkit/logo/HorizontalAlignment;Lcom/yandex/mapkit/logo/VerticalAlignment;)V", this, __args);
			} finally {
				// Keeps both argument wrappers from being collected and finalized, which could
				// release their handles, until the Java constructor has returned.
				GC.KeepAlive (horizontalAlignment);
				GC.KeepAlive (verticalAlignment);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.logo']/class[@name='Alignment']/method[@name='getHorizontalAlignment' and count(parameter)=0]"
		public virtual unsafe global::Com.Yandex.Mapkit.Logo.HorizontalAlignment HorizontalAlignment {
			[Register ("getHorizontalAlignment", "()Lcom/yandex/mapkit/logo/HorizontalAlignment;", "GetGetHorizontalAlignmentHandler")]
			get {
				const string __id = "getHorizontalAlignment.()Lcom/yandex/mapkit/logo/HorizontalAlignment;";
				// Java returns a local reference. GetObject takes ownership of it, releases it and
				// yields a managed wrapper, or null when Java returned null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Logo.HorizontalAlignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.logo']/class[@name='Alignment']/method[@name='getVerticalAlignment' and count(parameter)=0]"
		public virtual unsafe global::Com.Yandex.Mapkit.Logo.VerticalAlignment VerticalAlignment {
			[Register ("getVerticalAlignment", "()Lcom/yandex/mapkit/logo/VerticalAlignment;", "GetGetVerticalAlignmentHandler")]
			get {
				const string __id = "getVerticalAlignment.()Lcom/yandex/mapkit/logo/VerticalAlignment;";
				// Uses the same conversion as the horizontal getter. Each read asks the Java
				// object again; nothing is cached on the managed side.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Logo.VerticalAlignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.logo']/class[@name='Alignment']/implements[@name='com.yandex.runtime.bindings.Serializable']"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.logo']/class[@name='Alignment']/method[@name='serialize' and count(parameter)=1 and parameter[1][@type='com.yandex.runtime.bindings.Archive']]"
		[Register ("serialize", "(Lcom/yandex/runtime/bindings/Archive;)V", "GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler")]
		public virtual unsafe void Serialize (global::Com.Yandex.Runtime.Bindings.IArchive archive)
		{
			const string __id = "serialize.(Lcom/yandex/runtime/bindings/Archive;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null archive reaches Java as null; what happens then is up to the Java
				// serialize method.
				__args [0] = new JniArgumentValue ((archive == null) ? IntPtr.Zero : ((global::Java.Lang.Object) archive).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the archive wrapper alive until the Java call returns.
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
		/// Wraps both incoming references without taking ownership, since they belong to the Java
		/// caller, then dispatches virtually so that a managed override of Serialize runs.
		/// </summary>
		static void n_Serialize_Lcom_yandex_runtime_bindings_Archive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_archive)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Logo.Alignment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var archive = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive> (native_archive, JniHandleOwnership.DoNotTransfer);
			__this.Serialize (archive);
		}
#pragma warning restore 0169
	}
}
