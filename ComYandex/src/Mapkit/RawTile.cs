/*
 * Wraps a Java tile object so managed code can build one from a Version, an etag string, a State
 * and a byte payload, read those values back, and hand it to an archive. Every getter and
 * Serialize goes through the shared _members table, passing an id string made of the Java method
 * name and its JNI signature, then turns the returned local reference into a managed string, array
 * or wrapper. The static n_ methods work the other way: when Java calls one of these methods on a
 * managed subclass, they find the managed object and run its override. The nested State class
 * exposes the Java enum constants a tile reports.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Yandex.Mapkit
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='RawTile']"
	[global::Android.Runtime.Register("com/yandex/mapkit/RawTile", DoNotGenerateAcw = true)]
	public class RawTile : global::Java.Lang.Object, global::Com.Yandex.Runtime.Bindings.ISerializable
	{
		/// <summary>
		/// Binds this wrapper to its Java class by JNI name; every constructor, getter and static
		/// lookup below resolves its id string through this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/RawTile", typeof (RawTile));

		/// <summary>
		/// Raw JNI handle of the Java class itself, for callers that need the class rather than an
		/// instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the Java.Lang.Object base class reach the same member table as this class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the Java class and managed type this wrapper
		/// stands for; when the runtime type is a managed subclass, the InvokeVirtual calls below
		/// are made non-virtually on this class, so a base call from an override does not loop back
		/// into that override.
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
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// and later frees the given reference or leaves it with the caller.
		/// </summary>
		protected RawTile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='RawTile']/constructor[@name='RawTile' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RawTile () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the wrapper is being built for an existing Java
			// instance, for example one Java created itself; making a second Java object then
			// would detach the wrapper from it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() makes Java instantiate the class registered for a managed
				// subclass instead of the base class, so Java calls reach its overrides; SetHandle
				// then binds the new local reference to this wrapper and takes ownership of it
				// before FinishCreateInstance runs the Java constructor.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Asks Java on every read; nothing is cached. GetString copies the text and frees the
		/// local reference, and the ! only silences nullable warnings, so a Java null still arrives
		/// as null.
		/// </summary>
		public virtual unsafe string Etag {
			[global::Android.Runtime.Register ("getEtag", "()Ljava/lang/String;", "GetGetEtagHandler")]
			get {
				const string __id = "getEtag.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Static, so no instance or handle is needed; the call goes to the Java class through
		/// StaticMethods.
		/// </summary>
		public static unsafe string NativeName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='RawTile']/method[@name='getNativeName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getNativeName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getNativeName.()Ljava/lang/String;";

				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// GetObject gives a managed wrapper for the returned reference and takes ownership of it,
		/// or null when Java returns null.
		/// </summary>
		public virtual unsafe global::Com.Yandex.Mapkit.Version? Version {
			[global::Android.Runtime.Register ("getVersion", "()Lcom/yandex/mapkit/Version;", "GetGetVersionHandler")]
			get {
				const string __id = "getVersion.()Lcom/yandex/mapkit/Version;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Version> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='RawTile']/method[@name='getRawData' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getRawData", "()[B", "GetGetRawDataHandler")]
		public virtual unsafe byte[] GetRawData ()
		{
			// GetArray copies the Java byte array into a new managed array, so writing into the
			// result leaves the tile's own bytes unchanged; a Java null passes through the cast as
			// null.
			const string __id = "getRawData.()[B";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='RawTile']/method[@name='getState' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getState", "()Lcom/yandex/mapkit/RawTile$State;", "GetGetStateHandler")]
		public virtual unsafe global::Com.Yandex.Mapkit.RawTile.State? GetState ()
		{
			// Yields one of the State constants, or null when Java returns null.
			const string __id = "getState.()Lcom/yandex/mapkit/RawTile$State;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.RawTile.State> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='RawTile']/constructor[@name='RawTile' and count(parameter)=4 and parameter[1][@type='com.yandex.mapkit.Version'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.yandex.mapkit.RawTile.State'] and parameter[4][@type='byte[]']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/yandex/mapkit/Version;Ljava/lang/String;Lcom/yandex/mapkit/RawTile$State;[B)V", "")]
		public unsafe RawTile (global::Com.Yandex.Mapkit.Version? version, string? etag, global::Com.Yandex.Mapkit.RawTile.State? state, byte[]? rawData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Strings and byte arrays have no wrapper handle, so they are first copied into new
			// Java objects; a null etag or rawData gives a zero handle, which Java receives as
			// null. Both local references must be freed in the finally block.
			IntPtr native_etag = JNIEnv.NewString (etag);
			IntPtr native_rawData = JNIEnv.NewArray (rawData);
			try {
				// Four slots on the stack, filled in the order of the JNI signature; wrapped
				// arguments pass their existing handle, or zero for null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (version == null ? IntPtr.Zero : ((global::Java.Lang.Object) version).Handle);
				__args [1] = new JniArgumentValue (native_etag);
				__args [2] = new JniArgumentValue (state == null ? IntPtr.Zero : ((global::Java.Lang.Object) state).Handle);
				__args [3] = new JniArgumentValue (native_rawData);
				// Same order as the parameterless constructor: allocate the Java class for
				// GetType(), take ownership of the new reference, then run the Java constructor
				// with these arguments.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/yandex/mapkit/Version;Ljava/lang/String;Lcom/yandex/mapkit/RawTile$State;[B)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/yandex/mapkit/Version;Ljava/lang/String;Lcom/yandex/mapkit/RawTile$State;[B)V", this, __args);
			} finally {
				// Runs even when construction throws, so the temporary Java string and array are
				// released in every case.
				JNIEnv.DeleteLocalRef (native_etag);
				if (rawData != null) {
					// Copies the Java array back into rawData before freeing it, so any change the
					// Java constructor made to the bytes shows up in the caller's array; the null
					// check is needed because a null rawData has no Java array.
					JNIEnv.CopyArray (native_rawData, rawData);
					JNIEnv.DeleteLocalRef (native_rawData);
				}
				// Keeps the managed wrappers reachable until the JNI call has returned; otherwise
				// the collector could finalize one and release the Java object whose handle sits
				// in __args.
				GC.KeepAlive (version);
				GC.KeepAlive (state);
				GC.KeepAlive (rawData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='RawTile']/method[@name='serialize' and count(parameter)=1 and parameter[1][@type='com.yandex.runtime.bindings.Archive']]"
		[global::Android.Runtime.Register ("serialize", "(Lcom/yandex/runtime/bindings/Archive;)V", "GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler")]
		public virtual unsafe void Serialize (global::Com.Yandex.Runtime.Bindings.IArchive? archive)
		{
			// Hands the archive's handle, or zero for null, to the Java serialize method;
			// KeepAlive in finally holds the archive wrapper until that call returns.
			const string __id = "serialize.(Lcom/yandex/runtime/bindings/Archive;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (archive == null ? IntPtr.Zero : ((global::Java.Lang.Object) archive).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (archive);
			}
		}

		/// <summary>
		/// Cached delegate for getEtag, made on the first request to GetGetEtagHandler and reused
		/// after; the Register attribute on Etag names that handler.
		/// </summary>
		static Delegate? cb_getEtag;
#pragma warning disable 0169
		static Delegate GetGetEtagHandler ()
		{
			if (cb_getEtag == null)
				cb_getEtag = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEtag);
			return cb_getEtag;
		}

		/// <summary>
		/// Entry point for Java calls: DoNotTransfer because the reference still belongs to the
		/// calling Java frame. The virtual Etag runs any managed override, and NewString returns a
		/// new local reference that Java takes over.
		/// </summary>
		static IntPtr n_GetEtag (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.RawTile __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.RawTile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Etag);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same caching scheme as cb_getEtag, for getVersion.
		/// </summary>
		static Delegate? cb_getVersion;
#pragma warning disable 0169
		static Delegate GetGetVersionHandler ()
		{
			if (cb_getVersion == null)
				cb_getVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVersion);
			return cb_getVersion;
		}

		/// <summary>
		/// ToLocalJniHandle returns a new local reference to the Java object behind the Version, or
		/// zero when it is null.
		/// </summary>
		static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.RawTile __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.RawTile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Version);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same caching scheme, for getRawData.
		/// </summary>
		static Delegate? cb_getRawData;
#pragma warning disable 0169
		static Delegate GetGetRawDataHandler ()
		{
			if (cb_getRawData == null)
				cb_getRawData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRawData);
			return cb_getRawData;
		}

		static IntPtr n_GetRawData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.RawTile __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.RawTile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray copies the managed bytes into a new Java array, which becomes the return
			// value Java receives.
			return JNIEnv.NewArray (__this.GetRawData ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Same caching scheme, for getState.
		/// </summary>
		static Delegate? cb_getState;
#pragma warning disable 0169
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetState);
			return cb_getState;
		}

		static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.RawTile __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.RawTile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The State constant goes back to Java as a new local reference, or zero for null.
			return JNIEnv.ToLocalJniHandle (__this.GetState ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Same caching scheme, for serialize; this delegate takes a third argument for the
		/// archive.
		/// </summary>
		static Delegate? cb_serialize_Lcom_yandex_runtime_bindings_Archive_;
#pragma warning disable 0169
		static Delegate GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler ()
		{
			if (cb_serialize_Lcom_yandex_runtime_bindings_Archive_ == null)
				cb_serialize_Lcom_yandex_runtime_bindings_Archive_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Serialize_Lcom_yandex_runtime_bindings_Archive_);
			return cb_serialize_Lcom_yandex_runtime_bindings_Archive_;
		}

		static void n_Serialize_Lcom_yandex_runtime_bindings_Archive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_archive)
		{
			// Java keeps owning both the tile and the archive reference, hence DoNotTransfer for
			// each; the archive may come back as null.
			global::Com.Yandex.Mapkit.RawTile __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.RawTile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Runtime.Bindings.IArchive? archive = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive> (native_archive, JniHandleOwnership.DoNotTransfer);
			__this.Serialize (archive);
		}
#pragma warning restore 0169

		// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='RawTile.State']"
		[global::Android.Runtime.Register ("com/yandex/mapkit/RawTile$State", DoNotGenerateAcw=true)]
		public sealed class State : global::Java.Lang.Enum
		{
			/// <summary>
			/// Own member table for the nested Java enum, separate from the outer class's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/RawTile$State", typeof (State));

			/// <summary>
			/// JNI handle of the enum class itself.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Lets the Java.Lang.Enum base reach this member table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class and managed type of this wrapper, used by the base class as in the outer
			/// class.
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
			/// internal, so managed code cannot create constants; wrappers exist only for
			/// references Java returns.
			/// </summary>
			internal State (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='RawTile.State']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/yandex/mapkit/RawTile$State;", "")]
			public static unsafe global::Com.Yandex.Mapkit.RawTile.State? ValueOf (string? name)
			{
				// The Java valueOf throws for null or for a name that matches no constant; finally
				// still frees the temporary string in that case.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/yandex/mapkit/RawTile$State;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.RawTile.State> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='RawTile.State']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/yandex/mapkit/RawTile$State;", "")]
			public static unsafe global::Com.Yandex.Mapkit.RawTile.State[] Values ()
			{
				const string __id = "values.()[Lcom/yandex/mapkit/RawTile$State;";

				// Java's values() returns the constants in declaration order; GetArray copies them
				// into a new managed array of wrappers.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Yandex.Mapkit.RawTile.State[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Yandex.Mapkit.RawTile.State));
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='RawTile.State']/field[@name='ERROR']"
			[Register ("ERROR")]
			public static global::Com.Yandex.Mapkit.RawTile.State Error {
				get {
					// Reads the static Java field on each access; nothing is kept on the managed
					// side.
					const string __id = "ERROR.Lcom/yandex/mapkit/RawTile$State;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.RawTile.State> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='RawTile.State']/field[@name='NOT_MODIFIED']"
			[Register ("NOT_MODIFIED")]
			public static global::Com.Yandex.Mapkit.RawTile.State NotModified {
				get {
					// Same per-access read, for NOT_MODIFIED.
					const string __id = "NOT_MODIFIED.Lcom/yandex/mapkit/RawTile$State;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.RawTile.State> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='RawTile.State']/field[@name='OK']"
			[Register ("OK")]
			public static global::Com.Yandex.Mapkit.RawTile.State Ok {
				get {
					// Same per-access read, for OK.
					const string __id = "OK.Lcom/yandex/mapkit/RawTile$State;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.RawTile.State> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
		}

	}
}
