/*
 * Exposes a Java background job class to .NET, where each managed instance wraps one Java object
 * and calls cross the JNI boundary in both directions. A managed call to OnRunJob is forwarded to
 * the Java onRunJob. When Java calls onRunJob on an object whose managed type overrides OnRunJob,
 * the call comes back in through n_OnRunJob_…. The runtime finds that entry point through the
 * handler name given in the Register attribute. Every lookup goes through the static _members
 * table, which is keyed by the Java class path, so that path must stay identical to the one in the
 * type's Register attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Offline_cache.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit.offline_cache.internal']/class[@name='BackgroundDownloadJob']"
	[global::Android.Runtime.Register ("com/yandex/mapkit/offline_cache/internal/BackgroundDownloadJob", DoNotGenerateAcw=true)]
	public class BackgroundDownloadJob : global::Com.Evernote.Android.Job.Patched.Internal.Job {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit.offline_cache.internal']/class[@name='BackgroundDownloadJob']/field[@name='TAG']"
		[Register ("TAG")]
		protected  const string Tag = "mapkit_background_download";
		/// <summary>
		/// Raw JNI class handle taken from the shared _members table; ThresholdClass returns the
		/// same handle, so the two cannot disagree.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's own _members makes instance and static member lookups made through
		/// the base class resolve against this Java class rather than the parent's.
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
		/// Together with ThresholdType, marks this binding's own Java class as the level at which
		/// the runtime judges whether a call comes from a managed subclass or from this type
		/// itself.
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
		/// The fixed managed type registered in _members, not GetType(), so a subclass still
		/// reports BackgroundDownloadJob as the threshold.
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
		/// Used by the runtime when an existing Java object must be given a managed wrapper;
		/// transfer says whether the wrapper takes over the incoming JNI reference or leaves it
		/// with the caller.
		/// </summary>
		protected BackgroundDownloadJob (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit.offline_cache.internal']/class[@name='BackgroundDownloadJob']/constructor[@name='BackgroundDownloadJob' and count(parameter)=1 and parameter[1][@type='java.lang.Runnable']]"
		[Register (".ctor", "(Ljava/lang/Runnable;)V", "")]
		protected unsafe BackgroundDownloadJob (global::Java.Lang.IRunnable initializer) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already nonzero only when the Java object exists before this constructor
			// runs, as when Java created it and the runtime is building its managed peer; creating
			// a second Java object here would leave two objects for one wrapper.
			if (Handle != IntPtr.Zero) {
				return;
			}

			try {
				// One argument slot allocated on the stack, matching the single Runnable parameter
				// in the signature; the pointer is valid only inside this method.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null initializer is passed as a zero handle, which Java sees as null; any
				// other value is cast to Java.Lang.Object, so an IRunnable implementation that
				// does not derive from it throws InvalidCastException here.
				__args [0] = new JniArgumentValue ((initializer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) initializer).Handle);
				// Passing the runtime type rather than this class lets a managed subclass get its
				// own Java counterpart instead of a plain instance of this Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Runnable;)V", GetType (), __args);
				// The handle is stored before FinishCreateInstance runs the Java constructor, so
				// that if the constructor calls an overridden method, the managed peer is already
				// linked and can receive the call.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Runnable;)V", this, __args);
			} finally {
				// Only the raw handle was passed to Java, so the wrapper is kept reachable until
				// the JNI calls above have finished.
				GC.KeepAlive (initializer);
			}
		}

#pragma warning disable CA1422
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache.internal']/class[@name='BackgroundDownloadJob']/method[@name='onRunJob' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.patched.internal.Job.Params']]"
		[Register ("onRunJob", "(Lcom/evernote/android/job/patched/internal/Job$Params;)Lcom/evernote/android/job/patched/internal/Job$Result;", "GetOnRunJob_Lcom_evernote_android_job_patched_internal_Job_Params_Handler")]
		protected override unsafe global::Com.Evernote.Android.Job.Patched.Internal.Job.Result OnRunJob (global::Com.Evernote.Android.Job.Patched.Internal.Job.Params @params)
		{
			// Forwards to the Java onRunJob with the job parameters and wraps the Java result; the
			// JNI signature string must match the Register attribute exactly or the method lookup
			// fails.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same null-to-zero mapping as the constructor: a null @params reaches Java as
				// null, and a non-null value must derive from Java.Lang.Object.
				__args [0] = new JniArgumentValue ((@params == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				// A virtual call, so any Java override of onRunJob is the one that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("onRunJob.(Lcom/evernote/android/job/patched/internal/Job$Params;)Lcom/evernote/android/job/patched/internal/Job$Result;", this, __args);
				// TransferLocalRef makes the wrapper take over the returned local reference; a
				// null Java result gives a null Result.
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.Job.Result> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps @params reachable until Java has returned, since only its handle crossed
				// the boundary.
				GC.KeepAlive (@params);
			}
		}
#pragma warning restore CA1422

		/// <summary>
		/// Cached delegate for the native callback; because it lives in a static field, it stays
		/// alive for as long as the type does, while Java may still hold its function pointer.
		/// </summary>
		static Delegate? cb_onRunJob_Lcom_evernote_android_job_patched_internal_Job_Params_;
#pragma warning disable CA1422
		/// <summary>
		/// Entry point Java uses to reach a managed override of OnRunJob. The wrappers are looked
		/// up with DoNotTransfer because the incoming references still belong to the JNI caller.
		/// </summary>
		static IntPtr n_OnRunJob_Lcom_evernote_android_job_patched_internal_Job_Params_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.Internal.BackgroundDownloadJob> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var @params = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.Job.Params> (native__params, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is turned into a new local reference handed back to Java; a null
			// Result becomes a zero handle, which Java sees as null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OnRunJob (@params));
			return __ret;
		}
#pragma warning restore CA1422

		/// <summary>
		/// Named in the Register attribute on OnRunJob; builds the delegate on first request and
		/// returns the cached one after that. Its marshal type describes env and this pointers, one
		/// object reference in and one object reference out.
		/// </summary>
		static Delegate GetOnRunJob_Lcom_evernote_android_job_patched_internal_Job_Params_Handler ()
		{
			if (cb_onRunJob_Lcom_evernote_android_job_patched_internal_Job_Params_ == null)
				cb_onRunJob_Lcom_evernote_android_job_patched_internal_Job_Params_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OnRunJob_Lcom_evernote_android_job_patched_internal_Job_Params_);
			return cb_onRunJob_Lcom_evernote_android_job_patched_internal_Job_Params_;
		}

		/// <summary>
		/// Built once per type from the Java class path and the managed type; every JNI call and
		/// handle lookup in this class goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/offline_cache/internal/BackgroundDownloadJob", typeof (BackgroundDownloadJob));
	}
}
