/*
 * Wraps a Java error object that extends a local-error binding base class and implements
 * ICachePathUnavailable, so a cache-path error from Java can be handled in .NET through that
 * interface. Instances come either from the runtime wrapping an existing Java handle or from the
 * constructor that builds a new Java object around a NativeObject. Like the other bindings, it
 * routes every JNI lookup through its own static _members table, which is keyed by the Java class
 * path. The override properties point the base class at that table and at this type.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Yandex.Runtime;

namespace Com.Yandex.Mapkit.Offline_cache.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit.offline_cache.internal']/class[@name='CachePathUnavailableBinding']"
	[global::Android.Runtime.Register ("com/yandex/mapkit/offline_cache/internal/CachePathUnavailableBinding", DoNotGenerateAcw=true)]
	public class CachePathUnavailableBinding : global::Com.Yandex.Runtime.Internal.LocalErrorBinding, global::Com.Yandex.Mapkit.Offline_cache.ICachePathUnavailable {
		/// <summary>
		/// JNI class handle drawn from _members; the "new" hides the base class's class_ref so this
		/// type reports its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base error binding this class's member table, so its lookups resolve against
		/// this Java class.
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
		/// Paired with ThresholdType to tell the runtime which Java class this binding represents
		/// when calls are dispatched for subclasses.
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
		/// Reports the registered managed type, not the runtime type of a subclass.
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
		/// Used when Java passes an existing error object into managed code and a wrapper is
		/// needed; transfer decides whether the wrapper takes over the reference.
		/// </summary>
		protected CachePathUnavailableBinding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit.offline_cache.internal']/class[@name='CachePathUnavailableBinding']/constructor[@name='CachePathUnavailableBinding' and count(parameter)=1 and parameter[1][@type='com.yandex.runtime.NativeObject']]"
		[Register (".ctor", "(Lcom/yandex/runtime/NativeObject;)V", "")]
		protected unsafe CachePathUnavailableBinding (global::Com.Yandex.Runtime.NativeObject nativeObject) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The JNI constructor signature, used for both the start and finish steps, so the two
			// always describe the same constructor.
			const string __id = "(Lcom/yandex/runtime/NativeObject;)V";
			// A nonzero handle means the Java object already exists, as when Java itself created
			// it, and a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Single stack slot for the NativeObject argument, valid only within this
				// constructor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null nativeObject is passed as Java null; otherwise its handle is used.
				__args [0] = new JniArgumentValue ((nativeObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) nativeObject).Handle);

				// Passing GetType() lets a managed subclass get its own Java counterpart rather
				// than a plain instance of this class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// The handle is linked before the Java constructor runs in the next step, so any
				// callback made during construction finds this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same argument that was used to allocate the
				// object.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps nativeObject reachable until Java has finished with its handle.
				GC.KeepAlive (nativeObject);
			}
		}

		/// <summary>
		/// Static member table for this Java class; its path must match the Register attribute on
		/// the type, or the lookups fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/offline_cache/internal/CachePathUnavailableBinding", typeof (CachePathUnavailableBinding));

	}
}
