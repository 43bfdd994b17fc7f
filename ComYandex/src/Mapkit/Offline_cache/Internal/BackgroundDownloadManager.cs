/*
 * Gives .NET code access to a Java download manager. The static Instance property returns the
 * object from the Java getInstance method, and the static Initialize forwards a Runnable and a
 * Context to the Java initialize method. Three protected virtual methods forward to the Java
 * increment, decrement and update-background-downloading methods, the last one with a cellular
 * flag. Each of the three has a native callback and a handler getter, so that a managed subclass
 * overriding one of them receives the matching Java calls. Static calls go through
 * _members.StaticMethods and instance calls through _members.InstanceMethods. Each call is keyed
 * by a "name.signature" string that has to agree with its Register attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Offline_cache.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit.offline_cache.internal']/class[@name='BackgroundDownloadManager']"
	[global::Android.Runtime.Register ("com/yandex/mapkit/offline_cache/internal/BackgroundDownloadManager", DoNotGenerateAcw=true)]
	public class BackgroundDownloadManager : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle for this Java class, read from the same _members table that
		/// ThresholdClass uses.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Supplies this class's own member table so that base-class lookups resolve against this
		/// Java class instead of the parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/dotnet/android-libraries/issues/29")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:AOT: 'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "https://github.com/dotnet/android-libraries/issues/29")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2055:Either the type on which the MakeGenericType is called can't be statically determined, or the type parameters to be used for generic arguments can't be statically determined.", Justification = "https://github.com/dotnet/android-libraries/issues/29")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android-libraries/issues/29")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3053:AOT: Calling method 'System.Object.GetType()' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. MakeGenericType might require types that trimmer can remove.", Justification = "https://github.com/dotnet/android-libraries/issues/29")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:Calling method 'System.Type.MakeGenericType(params Type[])' can break functionality when AOT compiling. Type arguments are not statically discoverable.", Justification = "https://github.com/dotnet/android-libraries/issues/29")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:Calling method 'System.Type.MakeGenericType(params Type[])' can break functionality when AOT compiling. There are some calling patterns that can be detected so some generic types are still discoverable.", Justification = "https://github.com/dotnet/android-libraries/issues/29")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// With ThresholdType, tells the runtime where this binding's own Java class sits, so that
		/// calls from managed subclasses can be told apart from calls on this type itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/dotnet/android-libraries/issues/29")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:AOT: 'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "https://github.com/dotnet/android-libraries/issues/29")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2055:Either the type on which the MakeGenericType is called can't be statically determined, or the type parameters to be used for generic arguments can't be statically determined.", Justification = "https://github.com/dotnet/android-libraries/issues/29")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android-libraries/issues/29")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3053:AOT: Calling method 'System.Object.GetType()' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. MakeGenericType might require types that trimmer can remove.", Justification = "https://github.com/dotnet/android-libraries/issues/29")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:Calling method 'System.Type.MakeGenericType(params Type[])' can break functionality when AOT compiling. Type arguments are not statically discoverable.", Justification = "https://github.com/dotnet/android-libraries/issues/29")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:Calling method 'System.Type.MakeGenericType(params Type[])' can break functionality when AOT compiling. There are some calling patterns that can be detected so some generic types are still discoverable.", Justification = "https://github.com/dotnet/android-libraries/issues/29")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Always the registered type BackgroundDownloadManager, even when GetType() is a subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/dotnet/android-libraries/issues/29")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046:AOT: 'RequiresUnreferencedCodeAttribute' annotations must match across all interface implementations or overrides.", Justification = "https://github.com/dotnet/android-libraries/issues/29")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2055:Either the type on which the MakeGenericType is called can't be statically determined, or the type parameters to be used for generic arguments can't be statically determined.", Justification = "https://github.com/dotnet/android-libraries/issues/29")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "https://github.com/dotnet/android-libraries/issues/29")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3053:AOT: Calling method 'System.Object.GetType()' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. MakeGenericType might require types that trimmer can remove.", Justification = "https://github.com/dotnet/android-libraries/issues/29")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:Calling method 'System.Type.MakeGenericType(params Type[])' can break functionality when AOT compiling. Type arguments are not statically discoverable.", Justification = "https://github.com/dotnet/android-libraries/issues/29")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:Calling method 'System.Type.MakeGenericType(params Type[])' can break functionality when AOT compiling. There are some calling patterns that can be detected so some generic types are still discoverable.", Justification = "https://github.com/dotnet/android-libraries/issues/29")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor, and it never creates a Java object, so managed code gets instances
		/// from Instance or by the runtime wrapping an existing handle; transfer says who owns that
		/// reference.
		/// </summary>
		protected BackgroundDownloadManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache.internal']/class[@name='BackgroundDownloadManager']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Com.Yandex.Mapkit.Offline_cache.Internal.BackgroundDownloadManager? Instance {
			// Maps the Java static getInstance to a property getter; the empty third Register
			// argument means Java has no override path back into this getter.
			[Register ("getInstance", "()Lcom/yandex/mapkit/offline_cache/internal/BackgroundDownloadManager;", "")]
			get {
				const string __id = "getInstance.()Lcom/yandex/mapkit/offline_cache/internal/BackgroundDownloadManager;";
				// Static call with no arguments, so a null argument pointer is passed.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The wrapper takes over the returned local reference; if Java returns null,
				// Instance is null, which the nullable return type allows.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.Internal.BackgroundDownloadManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the decrement callback delegate once created, keeping it alive while Java may call
		/// it.
		/// </summary>
		static Delegate? cb_decrementActiveDownloads;
#pragma warning disable CA1422
		/// <summary>
		/// Java-to-managed entry for decrementActiveDownloads; the this reference is borrowed from
		/// the JNI caller, hence DoNotTransfer, and the call goes to the managed virtual so that an
		/// override runs.
		/// </summary>
		static void n_DecrementActiveDownloads (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.Internal.BackgroundDownloadManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DecrementActiveDownloads ();
		}
#pragma warning restore CA1422

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache.internal']/class[@name='BackgroundDownloadManager']/method[@name='decrementActiveDownloads' and count(parameter)=0]"
		[Register ("decrementActiveDownloads", "()V", "GetDecrementActiveDownloadsHandler")]
		protected virtual unsafe void DecrementActiveDownloads ()
		{
			const string __id = "decrementActiveDownloads.()V";
			try {
				// A virtual JNI call with no arguments, so a Java override of
				// decrementActiveDownloads is what runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Handler named in the decrement method's Register attribute; the _JniMarshal_PP_V shape
		/// means env and this pointers in and nothing returned.
		/// </summary>
		static Delegate GetDecrementActiveDownloadsHandler ()
		{
			if (cb_decrementActiveDownloads == null)
				cb_decrementActiveDownloads = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DecrementActiveDownloads);
			return cb_decrementActiveDownloads;
		}

		/// <summary>
		/// Cached delegate for the increment callback, created on first request by its handler.
		/// </summary>
		static Delegate? cb_incrementActiveDownloads;
#pragma warning disable CA1422
		/// <summary>
		/// Java-to-managed entry for incrementActiveDownloads; like the decrement path, it borrows
		/// the reference and dispatches to the managed virtual.
		/// </summary>
		static void n_IncrementActiveDownloads (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.Internal.BackgroundDownloadManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.IncrementActiveDownloads ();
		}
#pragma warning restore CA1422

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache.internal']/class[@name='BackgroundDownloadManager']/method[@name='incrementActiveDownloads' and count(parameter)=0]"
		[Register ("incrementActiveDownloads", "()V", "GetIncrementActiveDownloadsHandler")]
		protected virtual unsafe void IncrementActiveDownloads ()
		{
			const string __id = "incrementActiveDownloads.()V";
			try {
				// Same no-argument virtual call as the decrement method, keyed by the increment
				// signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Handler named in the increment method's Register attribute; it creates the delegate once
		/// and reuses it afterwards.
		/// </summary>
		static Delegate GetIncrementActiveDownloadsHandler ()
		{
			if (cb_incrementActiveDownloads == null)
				cb_incrementActiveDownloads = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_IncrementActiveDownloads);
			return cb_incrementActiveDownloads;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache.internal']/class[@name='BackgroundDownloadManager']/method[@name='initialize' and count(parameter)=2 and parameter[1][@type='java.lang.Runnable'] and parameter[2][@type='android.content.Context']]"
		[Register ("initialize", "(Ljava/lang/Runnable;Landroid/content/Context;)V", "")]
		public static unsafe void Initialize (global::Java.Lang.IRunnable? mapkitInitializer, global::Android.Content.Context? context)
		{
			// Static Java method taking a Runnable and a Context, in that order; the JNI signature
			// fixes that order, so the slots below must follow it.
			const string __id = "initialize.(Ljava/lang/Runnable;Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null initializer is passed as Java null; a non-null one must derive from
				// Java.Lang.Object, or the cast throws InvalidCastException.
				__args [0] = new JniArgumentValue ((mapkitInitializer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mapkitInitializer).Handle);
				// The Context goes in the second slot with the same null-to-zero mapping.
				__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Static void call; no instance is needed, so it can be made before Instance is
				// read.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Both arguments crossed to Java only as raw handles, so both are kept reachable
				// until the call has returned.
				GC.KeepAlive (mapkitInitializer);
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Cached delegate for the boolean-taking callback, created once by its handler.
		/// </summary>
		static Delegate? cb_updateBackgroundDownloading_Z;
#pragma warning disable CA1422
		/// <summary>
		/// Java-to-managed entry for updateBackgroundDownloading; the Java boolean arrives already
		/// as a .NET bool and is passed unchanged to the virtual method.
		/// </summary>
		static void n_UpdateBackgroundDownloading_Z (IntPtr jnienv, IntPtr native__this, bool allowCellular)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.Internal.BackgroundDownloadManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateBackgroundDownloading (allowCellular);
		}
#pragma warning restore CA1422

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache.internal']/class[@name='BackgroundDownloadManager']/method[@name='updateBackgroundDownloading' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("updateBackgroundDownloading", "(Z)V", "GetUpdateBackgroundDownloading_ZHandler")]
		protected virtual unsafe void UpdateBackgroundDownloading (bool allowCellular)
		{
			const string __id = "updateBackgroundDownloading.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is stored directly as a JNI boolean argument; no object handle is
				// involved, so nothing needs GC.KeepAlive.
				__args [0] = new JniArgumentValue (allowCellular);
				// Virtual call with one argument slot, keyed by the (Z)V signature that declares a
				// single boolean.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Handler named in the Register attribute of UpdateBackgroundDownloading;
		/// _JniMarshal_PPZ_V is env, this and one boolean in, with nothing returned.
		/// </summary>
		static Delegate GetUpdateBackgroundDownloading_ZHandler ()
		{
			if (cb_updateBackgroundDownloading_Z == null)
				cb_updateBackgroundDownloading_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_UpdateBackgroundDownloading_Z);
			return cb_updateBackgroundDownloading_Z;
		}

		/// <summary>
		/// Per-type member table keyed by the Java class path; every static and instance call in
		/// this class resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/offline_cache/internal/BackgroundDownloadManager", typeof (BackgroundDownloadManager));
	}
}
