/*
 * Exposes three Java classes to C# as wrappers: an attribution that holds an author and a link, an
 * author with name, URI and email strings, and a link with a single href string. Each getter and
 * each Serialize call goes through its type's static _members table, which finds the Java method
 * by name and JNI signature and invokes it on the Java object this wrapper holds. For calls coming
 * from Java, each Register attribute names a handler that lazily builds and caches a delegate over
 * an n_ method. That method finds the managed wrapper for the Java object and calls the virtual C#
 * member, so overrides in managed subclasses run. Constructors start with an empty handle and
 * create a Java object only when none is attached yet.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='Attribution']"
	[global::Android.Runtime.Register ("com/yandex/mapkit/Attribution", DoNotGenerateAcw=true)]
	public partial class Attribution : global::Java.Lang.Object, global::Com.Yandex.Runtime.Bindings.ISerializable {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='Attribution.Author']"
		[global::Android.Runtime.Register ("com/yandex/mapkit/Attribution$Author", DoNotGenerateAcw=true)]
		public partial class Author : global::Java.Lang.Object, global::Com.Yandex.Runtime.Bindings.ISerializable {

			/// <summary>
			/// Caches the delegate handed to the runtime for Java calls to getEmail; it stays null
			/// until GetGetEmailHandler first runs.
			/// </summary>
			static Delegate? cb_getEmail;
#pragma warning disable 0169
			/// <summary>
			/// Named as the connector in the Register attribute on the Email getter; it builds the
			/// delegate on the first call and returns that same delegate on every later call.
			/// </summary>
			static Delegate GetGetEmailHandler ()
			{
				if (cb_getEmail == null)
					cb_getEmail = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetEmail));
				return cb_getEmail;
			}

			/// <summary>
			/// Entry point when Java calls getEmail. DoNotTransfer leaves the caller's reference
			/// with the caller. Reading Email through the virtual property lets a managed override
			/// supply the value, which goes back to Java as a new string reference.
			/// </summary>
			static IntPtr n_GetEmail (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Yandex.Mapkit.Attribution.Author __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Attribution.Author> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.Email);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='Attribution.Author']/method[@name='getEmail' and count(parameter)=0]"
			public virtual unsafe string? Email {
				[Register ("getEmail", "()Ljava/lang/String;", "GetGetEmailHandler")]
				get {
					// JNI method key: the Java method name, then its signature, here no arguments
					// and a String result.
					const string __id = "getEmail.()Ljava/lang/String;";
					// Dispatches through _members to the Java object behind this wrapper; the
					// result comes back as a local reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the local reference to GetString, which turns it into
					// a C# string and releases the reference, so nothing else may use __rm
					// afterwards.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate cache for getName callbacks, filled lazily by GetGetNameHandler.
			/// </summary>
			static Delegate? cb_getName;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in the Register attribute on the Name getter; it returns the cached
			/// delegate once built.
			/// </summary>
			static Delegate GetGetNameHandler ()
			{
				if (cb_getName == null)
					cb_getName = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetName));
				return cb_getName;
			}

			/// <summary>
			/// Same callback path as n_GetEmail, but it reads the virtual Name property.
			/// </summary>
			static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Yandex.Mapkit.Attribution.Author __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Attribution.Author> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.Name);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='Attribution.Author']/method[@name='getName' and count(parameter)=0]"
			public virtual unsafe string? Name {
				[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
				get {
					// Key pairs getName with its no-argument String signature; a mismatch with the
					// Java method would make the lookup fail at call time.
					const string __id = "getName.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the returned local reference and frees it, as in Email.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Delegate cache for getUri callbacks, filled lazily by GetGetUriHandler.
			/// </summary>
			static Delegate? cb_getUri;
#pragma warning disable 0169
			static Delegate GetGetUriHandler ()
			{
				if (cb_getUri == null)
					cb_getUri = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetUri));
				return cb_getUri;
			}

			/// <summary>
			/// Java calls to getUri arrive here and are answered from the virtual Uri property, so
			/// a managed override decides the value Java sees.
			/// </summary>
			static IntPtr n_GetUri (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Yandex.Mapkit.Attribution.Author __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Attribution.Author> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.Uri);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='Attribution.Author']/method[@name='getUri' and count(parameter)=0]"
			public virtual unsafe string? Uri {
				[Register ("getUri", "()Ljava/lang/String;", "GetGetUriHandler")]
				get {
					const string __id = "getUri.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Frees the local reference once it is turned into a C# string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// JNI class handle for Attribution$Author, read from the shared _members table rather
			/// than looked up on each call; new hides the base member of the same name.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field or property is used by Android.Runtime when activating JNI instances.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Gives the base Java.Lang.Object machinery this type's member table, the same one
				// every call here uses.
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field or property is used by Android.Runtime when activating JNI instances.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// JNI class paired with ThresholdType; both are read from _members, so they always
				// name the same Java and managed pair.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field or property is used by Android.Runtime when activating JNI instances.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Managed type registered in _members, here Author; an instance of a managed
				// subclass has a different runtime type than this.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java object that already exists; transfer tells the base class how to treat
			/// the given reference.
			/// </summary>
			protected Author (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='Attribution.Author']/constructor[@name='Attribution.Author' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Author () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle here means the Java object already exists and this wrapper is
				// being attached to it, so a second Java object must not be made.
				if (Handle != IntPtr.Zero)
					return;

				// Passing GetType() lets the start step see the real managed type, which differs
				// from Author when a managed subclass is constructed.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is attached before FinishCreateInstance, so the wrapper is tied to
				// its Java object before construction completes; TransferLocalRef moves ownership
				// of the local reference to this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes construction with the same signature and arguments as the start step;
				// the two calls must agree.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='Attribution.Author']/constructor[@name='Attribution.Author' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe Author (string? name, string? uri, string? email) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already attached, as in the parameterless
				// constructor.
				if (Handle != IntPtr.Zero)
					return;

				// Each string becomes a Java local reference that the finally block below must
				// free, whether construction succeeds or throws.
				IntPtr native_name = JNIEnv.NewString (name);
				IntPtr native_uri = JNIEnv.NewString (uri);
				IntPtr native_email = JNIEnv.NewString (email);
				try {
					// Argument order must follow the Java signature: name, then uri, then email.
					// All three are strings, so a swap would go unnoticed and store the values in
					// the wrong fields.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_name);
					__args [1] = new JniArgumentValue (native_uri);
					__args [2] = new JniArgumentValue (native_email);
					// Signature string lists three String parameters and must match the one passed
					// to FinishCreateInstance.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
				} finally {
					// Deleting the three local references keeps them from piling up in the JNI
					// local reference table.
					JNIEnv.DeleteLocalRef (native_name);
					JNIEnv.DeleteLocalRef (native_uri);
					JNIEnv.DeleteLocalRef (native_email);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls to serialize on an Author, built on first use.
			/// </summary>
			static Delegate? cb_serialize_Lcom_yandex_runtime_bindings_Archive_;
#pragma warning disable 0169
			static Delegate GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler ()
			{
				if (cb_serialize_Lcom_yandex_runtime_bindings_Archive_ == null)
					cb_serialize_Lcom_yandex_runtime_bindings_Archive_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_Serialize_Lcom_yandex_runtime_bindings_Archive_));
				return cb_serialize_Lcom_yandex_runtime_bindings_Archive_;
			}

			/// <summary>
			/// Java-side serialize lands here. Both the object and the archive are wrapped without
			/// taking over the caller's references, and the call goes through the virtual Serialize
			/// so managed overrides run.
			/// </summary>
			static void n_Serialize_Lcom_yandex_runtime_bindings_Archive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_archive)
			{
				global::Com.Yandex.Mapkit.Attribution.Author __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Attribution.Author> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Yandex.Runtime.Bindings.IArchive? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive> (native_archive, JniHandleOwnership.DoNotTransfer)!;
				__this.Serialize (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='Attribution.Author']/method[@name='serialize' and count(parameter)=1 and parameter[1][@type='com.yandex.runtime.bindings.Archive']]"
			[Register ("serialize", "(Lcom/yandex/runtime/bindings/Archive;)V", "GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler")]
			public virtual unsafe void Serialize (global::Com.Yandex.Runtime.Bindings.IArchive? archive)
			{
				const string __id = "serialize.(Lcom/yandex/runtime/bindings/Archive;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null archive reaches Java as a null reference; otherwise the wrapper's own
					// handle is passed and no new reference is made, so nothing has to be deleted
					// afterwards.
					__args [0] = new JniArgumentValue (archive == null ? IntPtr.Zero : ((global::Java.Lang.Object) archive).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the archive wrapper reachable until the JNI call returns, so
					// finalization cannot release its handle while Java still uses it.
					global::System.GC.KeepAlive (archive);
				}
			}

			/// <summary>
			/// Member table shared by every call in Author; it binds the JNI class name to the
			/// managed type and looks up the methods named by the __id keys above.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/Attribution$Author", typeof (Author));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='Attribution.Link']"
		[global::Android.Runtime.Register ("com/yandex/mapkit/Attribution$Link", DoNotGenerateAcw=true)]
		public partial class Link : global::Java.Lang.Object, global::Com.Yandex.Runtime.Bindings.ISerializable {

			/// <summary>
			/// Delegate cache for Java calls to getHref, filled lazily by GetGetHrefHandler.
			/// </summary>
			static Delegate? cb_getHref;
#pragma warning disable 0169
			static Delegate GetGetHrefHandler ()
			{
				if (cb_getHref == null)
					cb_getHref = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetHref));
				return cb_getHref;
			}

			/// <summary>
			/// Java calls to getHref are answered from the virtual Href property and returned as a
			/// new Java string reference.
			/// </summary>
			static IntPtr n_GetHref (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Yandex.Mapkit.Attribution.Link __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Attribution.Link> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.Href);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='Attribution.Link']/method[@name='getHref' and count(parameter)=0]"
			public virtual unsafe string? Href {
				[Register ("getHref", "()Ljava/lang/String;", "GetGetHrefHandler")]
				get {
					const string __id = "getHref.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString takes over the local reference and frees it after conversion.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// JNI class handle for Attribution$Link from the shared member table.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field or property is used by Android.Runtime when activating JNI instances.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field or property is used by Android.Runtime when activating JNI instances.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field or property is used by Android.Runtime when activating JNI instances.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Link object using the given reference ownership.
			/// </summary>
			protected Link (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='Attribution.Link']/constructor[@name='Attribution.Link' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Link () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when the Java side already created the object this wrapper belongs
				// to.
				if (Handle != IntPtr.Zero)
					return;

				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the empty signature used in the start step.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='Attribution.Link']/constructor[@name='Attribution.Link' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe Link (string? href) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return as the other constructors when a handle is already attached.
				if (Handle != IntPtr.Zero)
					return;

				// Java local reference for href, freed in the finally block even if construction
				// throws.
				IntPtr native_href = JNIEnv.NewString (href);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_href);
					// Looks up the one-String constructor; the signature must match the
					// FinishCreateInstance call below.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
				} finally {
					// Frees the href reference once the Java constructor has run or failed.
					JNIEnv.DeleteLocalRef (native_href);
				}
			}

			static Delegate? cb_serialize_Lcom_yandex_runtime_bindings_Archive_;
#pragma warning disable 0169
			/// <summary>
			/// Link keeps its own serialize delegate cache, separate from the one in Author.
			/// </summary>
			static Delegate GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler ()
			{
				if (cb_serialize_Lcom_yandex_runtime_bindings_Archive_ == null)
					cb_serialize_Lcom_yandex_runtime_bindings_Archive_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_Serialize_Lcom_yandex_runtime_bindings_Archive_));
				return cb_serialize_Lcom_yandex_runtime_bindings_Archive_;
			}

			/// <summary>
			/// Entry point for Java calling serialize on a Link; it forwards to the virtual
			/// Serialize.
			/// </summary>
			static void n_Serialize_Lcom_yandex_runtime_bindings_Archive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_archive)
			{
				global::Com.Yandex.Mapkit.Attribution.Link __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Attribution.Link> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Yandex.Runtime.Bindings.IArchive? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive> (native_archive, JniHandleOwnership.DoNotTransfer)!;
				__this.Serialize (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='Attribution.Link']/method[@name='serialize' and count(parameter)=1 and parameter[1][@type='com.yandex.runtime.bindings.Archive']]"
			[Register ("serialize", "(Lcom/yandex/runtime/bindings/Archive;)V", "GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler")]
			public virtual unsafe void Serialize (global::Com.Yandex.Runtime.Bindings.IArchive? archive)
			{
				const string __id = "serialize.(Lcom/yandex/runtime/bindings/Archive;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null archive is sent as a null reference; otherwise the existing handle is
					// passed without a new reference.
					__args [0] = new JniArgumentValue (archive == null ? IntPtr.Zero : ((global::Java.Lang.Object) archive).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the archive wrapper alive across the JNI call.
					global::System.GC.KeepAlive (archive);
				}
			}

			/// <summary>
			/// Member table for Link, used by every call in this class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/Attribution$Link", typeof (Link));
		}

		/// <summary>
		/// Delegate cache for Java calls to getAuthor.
		/// </summary>
		static Delegate? cb_getAuthor;
#pragma warning disable 0169
		static Delegate GetGetAuthorHandler ()
		{
			if (cb_getAuthor == null)
				cb_getAuthor = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAuthor));
			return cb_getAuthor;
		}

		/// <summary>
		/// Java calling getAuthor reaches the virtual GetAuthor here; ToLocalJniHandle hands the
		/// result back as a new local reference owned by the Java caller.
		/// </summary>
		static IntPtr n_GetAuthor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Attribution __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Attribution> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetAuthor ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='Attribution']/method[@name='getAuthor' and count(parameter)=0]"
		[Register ("getAuthor", "()Lcom/yandex/mapkit/Attribution$Author;", "GetGetAuthorHandler")]
		public virtual unsafe global::Com.Yandex.Mapkit.Attribution.Author? GetAuthor ()
		{
			const string __id = "getAuthor.()Lcom/yandex/mapkit/Attribution$Author;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// GetObject takes over the returned local reference and yields a managed Author
			// wrapper for the Java object; the return type allows null.
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Attribution.Author> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for Java calls to getLink.
		/// </summary>
		static Delegate? cb_getLink;
#pragma warning disable 0169
		static Delegate GetGetLinkHandler ()
		{
			if (cb_getLink == null)
				cb_getLink = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetLink));
			return cb_getLink;
		}

		/// <summary>
		/// Same path as n_GetAuthor, returning the Link through GetLink.
		/// </summary>
		static IntPtr n_GetLink (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.Attribution __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Attribution> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetLink ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='Attribution']/method[@name='getLink' and count(parameter)=0]"
		[Register ("getLink", "()Lcom/yandex/mapkit/Attribution$Link;", "GetGetLinkHandler")]
		public virtual unsafe global::Com.Yandex.Mapkit.Attribution.Link? GetLink ()
		{
			const string __id = "getLink.()Lcom/yandex/mapkit/Attribution$Link;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the returned Java Link, taking over its local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Attribution.Link> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		/// <summary>
		/// JNI class handle for Attribution itself, distinct from the handles of its nested
		/// classes.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field or property is used by Android.Runtime when activating JNI instances.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field or property is used by Android.Runtime when activating JNI instances.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Field or property is used by Android.Runtime when activating JNI instances.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java Attribution object using the given reference ownership.
		/// </summary>
		protected Attribution (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='Attribution']/constructor[@name='Attribution' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Attribution () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so only one exists per
			// wrapper.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='Attribution']/constructor[@name='Attribution' and count(parameter)=2 and parameter[1][@type='com.yandex.mapkit.Attribution.Author'] and parameter[2][@type='com.yandex.mapkit.Attribution.Link']]"
		[Register (".ctor", "(Lcom/yandex/mapkit/Attribution$Author;Lcom/yandex/mapkit/Attribution$Link;)V", "")]
		public unsafe Attribution (global::Com.Yandex.Mapkit.Attribution.Author? author, global::Com.Yandex.Mapkit.Attribution.Link? link) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the Java side already made the object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Existing handles of the author and link wrappers are passed as they are, and
				// null becomes a null reference. No local references are created, so the finally
				// block only has to keep the wrappers alive.
				__args [0] = new JniArgumentValue (author == null ? IntPtr.Zero : ((global::Java.Lang.Object) author).Handle);
				__args [1] = new JniArgumentValue (link == null ? IntPtr.Zero : ((global::Java.Lang.Object) link).Handle);
				// Order in the signature is Author then Link, matching the order of the arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/yandex/mapkit/Attribution$Author;Lcom/yandex/mapkit/Attribution$Link;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/yandex/mapkit/Attribution$Author;Lcom/yandex/mapkit/Attribution$Link;)V", this, __args);
			} finally {
				// Holds both wrappers until the Java constructor returns, so their handles stay
				// valid during the call.
				global::System.GC.KeepAlive (author);
				global::System.GC.KeepAlive (link);
			}
		}

		static Delegate? cb_serialize_Lcom_yandex_runtime_bindings_Archive_;
#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for Java calls to serialize on an Attribution.
		/// </summary>
		static Delegate GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler ()
		{
			if (cb_serialize_Lcom_yandex_runtime_bindings_Archive_ == null)
				cb_serialize_Lcom_yandex_runtime_bindings_Archive_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_Serialize_Lcom_yandex_runtime_bindings_Archive_));
			return cb_serialize_Lcom_yandex_runtime_bindings_Archive_;
		}

		/// <summary>
		/// Forwards Java-side serialize to the virtual Serialize, wrapping the archive without
		/// taking over its reference.
		/// </summary>
		static void n_Serialize_Lcom_yandex_runtime_bindings_Archive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_archive)
		{
			global::Com.Yandex.Mapkit.Attribution __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Attribution> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Yandex.Runtime.Bindings.IArchive? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive> (native_archive, JniHandleOwnership.DoNotTransfer)!;
			__this.Serialize (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='Attribution']/method[@name='serialize' and count(parameter)=1 and parameter[1][@type='com.yandex.runtime.bindings.Archive']]"
		[Register ("serialize", "(Lcom/yandex/runtime/bindings/Archive;)V", "GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler")]
		public virtual unsafe void Serialize (global::Com.Yandex.Runtime.Bindings.IArchive? archive)
		{
			const string __id = "serialize.(Lcom/yandex/runtime/bindings/Archive;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the archive's own handle, or a null reference for a null archive.
				__args [0] = new JniArgumentValue (archive == null ? IntPtr.Zero : ((global::Java.Lang.Object) archive).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the archive wrapper reachable until the call returns.
				global::System.GC.KeepAlive (archive);
			}
		}

		/// <summary>
		/// Member table for Attribution, used by GetAuthor, GetLink, Serialize and the
		/// constructors.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/Attribution", typeof (Attribution));
	}
}
