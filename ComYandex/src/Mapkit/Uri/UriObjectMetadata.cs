/*
 * Wraps a Java object that holds a list of Uri wrappers. The list constructor turns a managed
 * IList into a local Java List before it calls the Java constructor, and the Uris getter turns the
 * Java List back into a managed IList of Uri. NativeName reads a static Java string and needs no
 * instance. Uris and Serialize each pair a lazily cached static delegate with an n_ callback, so
 * Java calls reach a managed subclass override. Every Java lookup goes through the one static
 * _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Uri {

	/// <summary>
	/// <para>Class provides access to map object selection metadata, use it to create additional custom data and send it with tap event to tapListener. This metadata is not a part of User Data API https://tech.yandex.com/maps/doc/mapkit/concepts/dataadmin/userdata/access/options-docpage/ or https://tech.yandex.com/maps/doc/mapkit/concepts/dataadmin/userdata/access/card-docpage/ , but tapListener also supports additional metadata.</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/yandex/mapkit/uri/UriObjectMetadata", DoNotGenerateAcw=true)]
	public class UriObjectMetadata : global::Java.Lang.Object, global::Com.Yandex.Runtime.Bindings.ISerializable {
		/// <summary>
		/// Static JNI method table for this Java class, shared by every member below.
		/// </summary>
		static new readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/uri/UriObjectMetadata", typeof (UriObjectMetadata));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Used by the runtime when a Java object of this class already exists and needs a managed
		/// wrapper; transfer sets ownership of the reference.
		/// </summary>
		protected UriObjectMetadata (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit.uri']/class[@name='UriObjectMetadata']/constructor[@name='UriObjectMetadata' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe UriObjectMetadata () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when the peer already has a handle, as happens when Java
			// created the object first.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Must come before FinishCreateInstance, because that call runs the Java constructor
			// against this handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit.uri']/class[@name='UriObjectMetadata']/constructor[@name='UriObjectMetadata' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.yandex.mapkit.uri.Uri&gt;']]"
		[Register (".ctor", "(Ljava/util/List;)V", "")]
		public unsafe UriObjectMetadata (global::System.Collections.Generic.IList<global::Com.Yandex.Mapkit.Uri.Uri>? uris) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Produces a local Java List reference that carries the managed Uri wrappers; the
			// finally block deletes it.
			IntPtr native_uris = global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Uri.Uri>.ToLocalJniHandle (uris);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_uris);
				// The List signature here must match the Register attribute above, or the Java
				// constructor lookup fails.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
			} finally {
				// Releases the temporary list reference even if construction throws.
				JNIEnv.DeleteLocalRef (native_uris);
				// Keeps the managed list, and the Uri wrappers it holds, reachable until the Java
				// constructor has returned.
				global::System.GC.KeepAlive (uris);
			}
		}

		/// <summary>
		/// Because this property is static, it calls through StaticMethods and has no handler:
		/// there is no instance for a subclass to override.
		/// </summary>
		public static unsafe string? NativeName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.uri']/class[@name='UriObjectMetadata']/method[@name='getNativeName' and count(parameter)=0]"
			[Register ("getNativeName", "()Ljava/lang/String;", "")]
			get {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getNativeName.()Ljava/lang/String;", null);
				// Converts the returned local Java string to a managed string and releases the
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java getUris calls, built once on first use.
		/// </summary>
		static Delegate? cb_getUris;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Uris names this method, and the runtime uses it when it
		/// registers a managed subclass that overrides Uris.
		/// </summary>
		static Delegate GetGetUrisHandler ()
		{
			if (cb_getUris == null)
				cb_getUris = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUris);
			return cb_getUris;
		}

		static IntPtr n_GetUris (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Uri.UriObjectMetadata __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Uri.UriObjectMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the list from the possibly overridden Uris into a new local Java List
			// reference that is handed back to Java.
			return global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Uri.Uri>.ToLocalJniHandle (__this.Uris);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Yandex.Mapkit.Uri.Uri>? Uris {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.uri']/class[@name='UriObjectMetadata']/method[@name='getUris' and count(parameter)=0]"
			[Register ("getUris", "()Ljava/util/List;", "GetGetUrisHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getUris.()Ljava/util/List;", this, null);
				// Wraps the returned Java List as a managed IList of Uri and takes over the local
				// reference; a Java null gives null.
				return global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Uri.Uri>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Independent of the field with the same name in Uri; each class caches its own serialize
		/// delegate.
		/// </summary>
		static Delegate? cb_serialize_Lcom_yandex_runtime_bindings_Archive_;
#pragma warning disable 0169
		static Delegate GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler ()
		{
			if (cb_serialize_Lcom_yandex_runtime_bindings_Archive_ == null)
				cb_serialize_Lcom_yandex_runtime_bindings_Archive_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Serialize_Lcom_yandex_runtime_bindings_Archive_);
			return cb_serialize_Lcom_yandex_runtime_bindings_Archive_;
		}

		/// <summary>
		/// Entry point for Java serialize calls on a managed subclass: it looks up both peers
		/// without owning their references, then calls the overridable Serialize.
		/// </summary>
		static void n_Serialize_Lcom_yandex_runtime_bindings_Archive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_archive)
		{
			global::Com.Yandex.Mapkit.Uri.UriObjectMetadata __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Uri.UriObjectMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Runtime.Bindings.IArchive archive = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive> (native_archive, JniHandleOwnership.DoNotTransfer)!;
			__this.Serialize (archive);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.uri']/class[@name='UriObjectMetadata']/method[@name='serialize' and count(parameter)=1 and parameter[1][@type='com.yandex.runtime.bindings.Archive']]"
		[Register ("serialize", "(Lcom/yandex/runtime/bindings/Archive;)V", "GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler")]
		public virtual unsafe void Serialize (global::Com.Yandex.Runtime.Bindings.IArchive archive)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null archive becomes a Java null.
				__args [0] = new JniArgumentValue (archive == null ? IntPtr.Zero : ((global::Java.Lang.Object) archive).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("serialize.(Lcom/yandex/runtime/bindings/Archive;)V", this, __args);
			} finally {
				// Keeps the archive wrapper alive, so its handle stays valid for the whole Java
				// call.
				global::System.GC.KeepAlive (archive);
			}
		}

	}
}
