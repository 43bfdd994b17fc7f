/*
 * Exposes a Java job-proxy class to .NET code over JNI, and lets managed subclasses override its
 * methods. Every wrapper forwards to the Java member with the same name and JNI signature through
 * the static _members table. That table holds the Java class reference and resolves fields and
 * methods by "name.signature" keys. Calls run in two directions. A managed caller enters a virtual
 * wrapper, which makes a Java virtual call, so Java overrides run. When Java calls a registered
 * method on an instance whose managed type overrides it, control enters a static n_* callback,
 * which finds the managed peer and calls the C# virtual, so the C# override runs. Local references
 * made for arguments are freed in finally blocks, and GC.KeepAlive holds managed arguments until
 * the Java call returns.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Evernote.Android.Job.Patched.Internal.V21 {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evernote.android.job.patched.internal.v21']/class[@name='JobProxy21']"
	[global::Android.Runtime.Register ("com/evernote/android/job/patched/internal/v21/JobProxy21", DoNotGenerateAcw=true)]
	public class JobProxy21 : global::Java.Lang.Object, global::Com.Evernote.Android.Job.Patched.Internal.IJobProxy {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evernote.android.job.patched.internal.v21']/class[@name='JobProxy21']/field[@name='mCat']"
		[Register ("mCat")]
		protected global::Com.Evernote.Android.Job.Patched.Internal.Util.JobCat MCat {
			// Reads the Java field through the _members key that joins the field name and its JNI
			// type. GetObjectValue returns a new local reference. TransferLocalRef hands that
			// reference to GetObject, which frees it and returns the existing managed peer or a
			// new wrapper. A null field yields a zero handle and so null.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.Util.JobCat> (_members.InstanceFields.GetObjectValue ("mCat.Lcom/evernote/android/job/patched/internal/util/JobCat;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle makes a fresh local reference to the value, or zero when the
				// value is null, which clears the field. Once SetValue stores it, the Java field
				// keeps the object reachable on its own, so the local reference is no longer
				// needed.
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mCat.Lcom/evernote/android/job/patched/internal/util/JobCat;", this, new JniObjectReference (native_value));
				} finally {
					// Runs even when SetValue throws, so a failed write doesn't leak a local
					// reference. Too many leaked local references can overflow the JNI local
					// reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evernote.android.job.patched.internal.v21']/class[@name='JobProxy21']/field[@name='mContext']"
		[Register ("mContext")]
		protected global::Android.Content.Context MContext {
			get {
				// Same read pattern as MCat: a local reference from the field, transferred to
				// GetObject, which frees it after wrapping.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (_members.InstanceFields.GetObjectValue ("mContext.Landroid/content/Context;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The local reference exists only long enough to be written into the Java field,
				// and is deleted in the finally block below.
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mContext.Landroid/content/Context;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				// The JNI handle of the Java class this wrapper is bound to. It comes from the
				// same _members table as every other member lookup here.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "We're just re-surfacing existing Java APIs; if Java allows access, so should C#.")]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Handing the base Java.Lang.Object this class's own _members means inherited
			// machinery resolves against this Java class, not a base class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "We're just re-surfacing existing Java APIs; if Java allows access, so should C#.")]
		protected override IntPtr ThresholdClass {
			// Gives the base object the Java class this binding stands for, taken from the same
			// peer type as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2111:Method with parameters or return value with `DynamicallyAccessedMembersAttribute` is accessed via reflection. Trimmer can't guarantee availability of the requirements of the method.", Justification = "We're just re-surfacing existing Java APIs; if Java allows access, so should C#.")]
		protected override global::System.Type ThresholdType {
			// Gives the base object the managed type registered with _members, which is JobProxy21
			// itself whatever the runtime type of the instance.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer decides whether this wrapper takes
		/// over the given reference or leaves it with the caller, and no Java constructor runs.
		/// </summary>
		protected JobProxy21 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evernote.android.job.patched.internal.v21']/class[@name='JobProxy21']/constructor[@name='JobProxy21' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe JobProxy21 (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the peer is already bound to a Java object, as when Java
			// itself constructed it. Creating another here would give one peer two Java objects,
			// so the constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument block lives on this stack frame only, which is enough because the
				// Java constructor uses it synchronously. It has one slot per parameter in the JNI
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to Java as a null reference rather than raising here.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Creation is split in two. The start step is keyed on GetType(), so a managed
				// subclass is created as its own Java class and not as plain JobProxy21.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				// The new object is bound to this peer between the start and finish steps. The
				// order must stay start, SetHandle, finish, so that the finish step works on the
				// object this peer already owns.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Only context's raw handle went to Java. Keeping the managed wrapper alive until
				// the constructor returns stops it from being collected and its reference released
				// mid-call.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evernote.android.job.patched.internal.v21']/class[@name='JobProxy21']/constructor[@name='JobProxy21' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		protected unsafe JobProxy21 (global::Android.Content.Context context, string logTag) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Converts logTag into a new local Java string reference, with null becoming a zero
			// handle. It is made before the try block so that the finally block always has a value
			// to delete.
			IntPtr native_logTag = JNIEnv.NewString (logTag);
			try {
				// Two slots, in signature order: context first, then the string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_logTag);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", this, __args);
			} finally {
				// The Java constructor has returned, so the string local reference can go. If the
				// Java object stored the string, it holds its own reference.
				JNIEnv.DeleteLocalRef (native_logTag);
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal.v21']/class[@name='JobProxy21']/method[@name='getJobScheduler' and count(parameter)=0]"
		protected unsafe global::Android.App.Job.JobScheduler JobScheduler {
			// Bound to the Java getter, not to a field, so the value comes from whatever
			// getJobScheduler computes on each read.
			[Register ("getJobScheduler", "()Landroid/app/job/JobScheduler;", "")]
			get {
				// Calls nonvirtually, so this always runs this class's own getJobScheduler and
				// skips any override in a Java or managed subclass. There is no callback, so a
				// managed subclass cannot replace it.
				return global::Java.Lang.Object.GetObject<global::Android.App.Job.JobScheduler> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getJobScheduler.()Landroid/app/job/JobScheduler;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate Java uses to call into Cancel overrides. It is null until the
		/// runtime first asks for it through GetCancel_IHandler.
		/// </summary>
		static Delegate? cb_cancel_I;
		#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on Cancel names this method, and the runtime calls it when a
		/// managed subclass overrides Cancel. The null check is not locked, so two threads may both
		/// build a delegate; either one works and the last assignment stays.
		/// </summary>
		static Delegate GetCancel_IHandler ()
		{
			if (cb_cancel_I == null)
				cb_cancel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Cancel_I);
			return cb_cancel_I;
		}

		/// <summary>
		/// Entry point for Java calling cancel on a managed subclass instance. jobId arrives as a
		/// plain Java int.
		/// </summary>
		static void n_Cancel_I (IntPtr jnienv, IntPtr native__this, int jobId)
		{
			// DoNotTransfer because the reference belongs to the JNI call frame. The peer must not
			// free it.
			global::Com.Evernote.Android.Job.Patched.Internal.V21.JobProxy21? __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.V21.JobProxy21> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the C# virtual, so the managed override runs. Calling Cancel from here does
			// not loop back into Java unless the override calls base.
			__this.Cancel (jobId);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal.v21']/class[@name='JobProxy21']/method[@name='cancel' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("cancel", "(I)V", "GetCancel_IHandler")]
		public virtual unsafe void Cancel (int jobId)
		{
			// Only an int crosses the boundary here, so there is no object reference to keep alive
			// or delete.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (jobId);
			// A virtual call: an override in a Java subclass, or a managed override reached
			// through the callback above, runs instead of the base Java cancel.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("cancel.(I)V", this, __args);
		}

		/// <summary>
		/// Delegate cache for ConvertNetworkType overrides. It is filled once by the handler below.
		/// </summary>
		static Delegate? cb_convertNetworkType_Lcom_evernote_android_job_patched_internal_JobRequest_NetworkType_;
		#pragma warning disable 0169
		static Delegate GetConvertNetworkType_Lcom_evernote_android_job_patched_internal_JobRequest_NetworkType_Handler ()
		{
			// Builds the callback the first time the runtime requests it, and returns the cached
			// one after that.
			if (cb_convertNetworkType_Lcom_evernote_android_job_patched_internal_JobRequest_NetworkType_ == null)
				cb_convertNetworkType_Lcom_evernote_android_job_patched_internal_JobRequest_NetworkType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_ConvertNetworkType_Lcom_evernote_android_job_patched_internal_JobRequest_NetworkType_);
			return cb_convertNetworkType_Lcom_evernote_android_job_patched_internal_JobRequest_NetworkType_;
		}

		/// <summary>
		/// Java passes the NetworkType value as an object reference and expects a Java int back.
		/// </summary>
		static int n_ConvertNetworkType_Lcom_evernote_android_job_patched_internal_JobRequest_NetworkType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_networkType)
		{
			global::Com.Evernote.Android.Job.Patched.Internal.V21.JobProxy21? __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.V21.JobProxy21> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the argument without taking ownership. A null Java argument gives null here.
			global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.NetworkType? networkType = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.NetworkType> (native_networkType, JniHandleOwnership.DoNotTransfer);
			// The int returned by the managed override goes back to Java as is.
			int __ret = __this.ConvertNetworkType (networkType);
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal.v21']/class[@name='JobProxy21']/method[@name='convertNetworkType' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.patched.internal.JobRequest.NetworkType']]"
		[Register ("convertNetworkType", "(Lcom/evernote/android/job/patched/internal/JobRequest$NetworkType;)I", "GetConvertNetworkType_Lcom_evernote_android_job_patched_internal_JobRequest_NetworkType_Handler")]
		protected virtual unsafe int ConvertNetworkType (global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.NetworkType? networkType)
		{
			// The value's handle is passed on, or a null reference when networkType is null. The
			// Java method decides what null means.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((networkType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) networkType).Handle);
				// Virtual dispatch, so any override decides the int returned.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("convertNetworkType.(Lcom/evernote/android/job/patched/internal/JobRequest$NetworkType;)I", this, __args);
				return __rm;
			} finally {
				// Keeps networkType alive until the Java call has finished, since Java only
				// received its handle.
				GC.KeepAlive (networkType);
			}
		}

		/// <summary>
		/// Delegate cache for CreateBaseBuilder overrides.
		/// </summary>
		static Delegate? cb_createBaseBuilder_Lcom_evernote_android_job_patched_internal_JobRequest_Z;
		#pragma warning disable 0169
		static Delegate GetCreateBaseBuilder_Lcom_evernote_android_job_patched_internal_JobRequest_ZHandler ()
		{
			// Same lazy pattern: build once, reuse on later requests.
			if (cb_createBaseBuilder_Lcom_evernote_android_job_patched_internal_JobRequest_Z == null)
				cb_createBaseBuilder_Lcom_evernote_android_job_patched_internal_JobRequest_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_CreateBaseBuilder_Lcom_evernote_android_job_patched_internal_JobRequest_Z);
			return cb_createBaseBuilder_Lcom_evernote_android_job_patched_internal_JobRequest_Z;
		}

		/// <summary>
		/// Called by Java with a JobRequest reference and a JNI boolean. It must return a JNI
		/// reference to a JobInfo.Builder.
		/// </summary>
		static IntPtr n_CreateBaseBuilder_Lcom_evernote_android_job_patched_internal_JobRequest_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_request, bool allowPersisting)
		{
			global::Com.Evernote.Android.Job.Patched.Internal.V21.JobProxy21? __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.V21.JobProxy21> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evernote.Android.Job.Patched.Internal.JobRequest? request = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			// The managed override returns a wrapper. ToLocalJniHandle turns it into a new local
			// reference that Java receives as the return value, and a null builder returns a zero
			// handle.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateBaseBuilder (request, allowPersisting));
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal.v21']/class[@name='JobProxy21']/method[@name='createBaseBuilder' and count(parameter)=2 and parameter[1][@type='com.evernote.android.job.patched.internal.JobRequest'] and parameter[2][@type='boolean']]"
		[Register ("createBaseBuilder", "(Lcom/evernote/android/job/patched/internal/JobRequest;Z)Landroid/app/job/JobInfo$Builder;", "GetCreateBaseBuilder_Lcom_evernote_android_job_patched_internal_JobRequest_ZHandler")]
		protected virtual unsafe global::Android.App.Job.JobInfo.Builder CreateBaseBuilder (global::Com.Evernote.Android.Job.Patched.Internal.JobRequest? request, bool allowPersisting)
		{
			// The request's handle and the flag go to the Java method, and the builder it returns
			// is wrapped.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null request is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : request.Handle);
				__args [1] = new JniArgumentValue (allowPersisting);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createBaseBuilder.(Lcom/evernote/android/job/patched/internal/JobRequest;Z)Landroid/app/job/JobInfo$Builder;", this, __args);
				// The returned local reference is transferred to GetObject, which frees it after
				// wrapping. The ! only silences nullability warnings, so a null Java result still
				// comes back as null.
				return global::Java.Lang.Object.GetObject<global::Android.App.Job.JobInfo.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Holds request until the Java call completes, since only its handle crossed over.
				GC.KeepAlive (request);
			}
		}

		/// <summary>
		/// Delegate cache for CreateBuilderOneOff overrides.
		/// </summary>
		static Delegate? cb_createBuilderOneOff_Landroid_app_job_JobInfo_Builder_JJ;
		#pragma warning disable 0169
		static Delegate GetCreateBuilderOneOff_Landroid_app_job_JobInfo_Builder_JJHandler ()
		{
			// Built lazily on first request from the runtime.
			if (cb_createBuilderOneOff_Landroid_app_job_JobInfo_Builder_JJ == null)
				cb_createBuilderOneOff_Landroid_app_job_JobInfo_Builder_JJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJJ_L) n_CreateBuilderOneOff_Landroid_app_job_JobInfo_Builder_JJ);
			return cb_createBuilderOneOff_Landroid_app_job_JobInfo_Builder_JJ;
		}

		/// <summary>
		/// Java passes the builder and two Java longs. The longs reach the managed override
		/// unchanged.
		/// </summary>
		static IntPtr n_CreateBuilderOneOff_Landroid_app_job_JobInfo_Builder_JJ (IntPtr jnienv, IntPtr native__this, IntPtr native_builder, long startMs, long endMs)
		{
			global::Com.Evernote.Android.Job.Patched.Internal.V21.JobProxy21? __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.V21.JobProxy21> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Job.JobInfo.Builder? builder = global::Java.Lang.Object.GetObject<global::Android.App.Job.JobInfo.Builder> (native_builder, JniHandleOwnership.DoNotTransfer);
			// Whatever builder the override returns is handed back to Java as a new local
			// reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateBuilderOneOff (builder, startMs, endMs));
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal.v21']/class[@name='JobProxy21']/method[@name='createBuilderOneOff' and count(parameter)=3 and parameter[1][@type='android.app.job.JobInfo.Builder'] and parameter[2][@type='long'] and parameter[3][@type='long']]"
		[Register ("createBuilderOneOff", "(Landroid/app/job/JobInfo$Builder;JJ)Landroid/app/job/JobInfo$Builder;", "GetCreateBuilderOneOff_Landroid_app_job_JobInfo_Builder_JJHandler")]
		protected virtual unsafe global::Android.App.Job.JobInfo.Builder CreateBuilderOneOff (global::Android.App.Job.JobInfo.Builder? builder, long startMs, long endMs)
		{
			// Forwards the builder and both long values to the Java method, and wraps the builder
			// it returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				// startMs and endMs go over as 64-bit Java longs, with no conversion or range
				// check on this side.
				__args [1] = new JniArgumentValue (startMs);
				__args [2] = new JniArgumentValue (endMs);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createBuilderOneOff.(Landroid/app/job/JobInfo$Builder;JJ)Landroid/app/job/JobInfo$Builder;", this, __args);
				// The result may be the same Java object as the builder passed in or a different
				// one. GetObject returns whichever peer matches the returned handle.
				return global::Java.Lang.Object.GetObject<global::Android.App.Job.JobInfo.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the builder argument reachable until Java returns.
				GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Delegate cache for CreateBuilderPeriodic overrides.
		/// </summary>
		static Delegate? cb_createBuilderPeriodic_Landroid_app_job_JobInfo_Builder_JJ;
		#pragma warning disable 0169
		static Delegate GetCreateBuilderPeriodic_Landroid_app_job_JobInfo_Builder_JJHandler ()
		{
			// Lazily created, like the other handlers. It has the same native shape as the one-off
			// variant: object, long, long, returning an object.
			if (cb_createBuilderPeriodic_Landroid_app_job_JobInfo_Builder_JJ == null)
				cb_createBuilderPeriodic_Landroid_app_job_JobInfo_Builder_JJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJJ_L) n_CreateBuilderPeriodic_Landroid_app_job_JobInfo_Builder_JJ);
			return cb_createBuilderPeriodic_Landroid_app_job_JobInfo_Builder_JJ;
		}

		/// <summary>
		/// Java entry point. intervalMs and flexMs arrive as Java longs.
		/// </summary>
		static IntPtr n_CreateBuilderPeriodic_Landroid_app_job_JobInfo_Builder_JJ (IntPtr jnienv, IntPtr native__this, IntPtr native_builder, long intervalMs, long flexMs)
		{
			global::Com.Evernote.Android.Job.Patched.Internal.V21.JobProxy21? __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.V21.JobProxy21> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Job.JobInfo.Builder? builder = global::Java.Lang.Object.GetObject<global::Android.App.Job.JobInfo.Builder> (native_builder, JniHandleOwnership.DoNotTransfer);
			// Returns the override's builder to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateBuilderPeriodic (builder, intervalMs, flexMs));
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal.v21']/class[@name='JobProxy21']/method[@name='createBuilderPeriodic' and count(parameter)=3 and parameter[1][@type='android.app.job.JobInfo.Builder'] and parameter[2][@type='long'] and parameter[3][@type='long']]"
		[Register ("createBuilderPeriodic", "(Landroid/app/job/JobInfo$Builder;JJ)Landroid/app/job/JobInfo$Builder;", "GetCreateBuilderPeriodic_Landroid_app_job_JobInfo_Builder_JJHandler")]
		protected virtual unsafe global::Android.App.Job.JobInfo.Builder CreateBuilderPeriodic (global::Android.App.Job.JobInfo.Builder? builder, long intervalMs, long flexMs)
		{
			// Same argument layout as CreateBuilderOneOff: builder handle, then the two longs in
			// signature order.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				__args [1] = new JniArgumentValue (intervalMs);
				__args [2] = new JniArgumentValue (flexMs);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createBuilderPeriodic.(Landroid/app/job/JobInfo$Builder;JJ)Landroid/app/job/JobInfo$Builder;", this, __args);
				// Takes over the returned local reference and wraps it.
				return global::Java.Lang.Object.GetObject<global::Android.App.Job.JobInfo.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the builder alive through the call.
				GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Delegate cache for IsJobInfoScheduled overrides.
		/// </summary>
		static Delegate? cb_isJobInfoScheduled_Landroid_app_job_JobInfo_Lcom_evernote_android_job_patched_internal_JobRequest_;
		#pragma warning disable 0169
		static Delegate GetIsJobInfoScheduled_Landroid_app_job_JobInfo_Lcom_evernote_android_job_patched_internal_JobRequest_Handler ()
		{
			// Built on first use, then reused.
			if (cb_isJobInfoScheduled_Landroid_app_job_JobInfo_Lcom_evernote_android_job_patched_internal_JobRequest_ == null)
				cb_isJobInfoScheduled_Landroid_app_job_JobInfo_Lcom_evernote_android_job_patched_internal_JobRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_IsJobInfoScheduled_Landroid_app_job_JobInfo_Lcom_evernote_android_job_patched_internal_JobRequest_);
			return cb_isJobInfoScheduled_Landroid_app_job_JobInfo_Lcom_evernote_android_job_patched_internal_JobRequest_;
		}

		/// <summary>
		/// Java passes a JobInfo and a JobRequest and expects a JNI boolean back.
		/// </summary>
		static bool n_IsJobInfoScheduled_Landroid_app_job_JobInfo_Lcom_evernote_android_job_patched_internal_JobRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_info, IntPtr native_request)
		{
			global::Com.Evernote.Android.Job.Patched.Internal.V21.JobProxy21? __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.V21.JobProxy21> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.App.Job.JobInfo? info = global::Java.Lang.Object.GetObject<global::Android.App.Job.JobInfo> (native_info, JniHandleOwnership.DoNotTransfer);
			global::Com.Evernote.Android.Job.Patched.Internal.JobRequest? request = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			// The managed override's bool is returned to Java as is.
			bool __ret = __this.IsJobInfoScheduled (info, request);
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal.v21']/class[@name='JobProxy21']/method[@name='isJobInfoScheduled' and count(parameter)=2 and parameter[1][@type='android.app.job.JobInfo'] and parameter[2][@type='com.evernote.android.job.patched.internal.JobRequest']]"
		[Register ("isJobInfoScheduled", "(Landroid/app/job/JobInfo;Lcom/evernote/android/job/patched/internal/JobRequest;)Z", "GetIsJobInfoScheduled_Landroid_app_job_JobInfo_Lcom_evernote_android_job_patched_internal_JobRequest_Handler")]
		protected virtual unsafe bool IsJobInfoScheduled (global::Android.App.Job.JobInfo? info, global::Com.Evernote.Android.Job.Patched.Internal.JobRequest? request)
		{
			// Two object arguments are passed, and both must stay alive until the Java call
			// returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((info == null) ? IntPtr.Zero : ((global::Java.Lang.Object) info).Handle);
				__args [1] = new JniArgumentValue ((request == null) ? IntPtr.Zero : request.Handle);
				// The boolean result comes straight from the Java method or its override, with no
				// conversion.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isJobInfoScheduled.(Landroid/app/job/JobInfo;Lcom/evernote/android/job/patched/internal/JobRequest;)Z", this, __args);
				return __rm;
			} finally {
				// Both handles were passed raw, so both wrappers are kept alive, not just the
				// first.
				GC.KeepAlive (info);
				GC.KeepAlive (request);
			}
		}

		/// <summary>
		/// Delegate cache for IsPlatformJobScheduled overrides.
		/// </summary>
		static Delegate? cb_isPlatformJobScheduled_Lcom_evernote_android_job_patched_internal_JobRequest_;
		#pragma warning disable 0169
		static Delegate GetIsPlatformJobScheduled_Lcom_evernote_android_job_patched_internal_JobRequest_Handler ()
		{
			// Lazily built when the runtime asks for this handler.
			if (cb_isPlatformJobScheduled_Lcom_evernote_android_job_patched_internal_JobRequest_ == null)
				cb_isPlatformJobScheduled_Lcom_evernote_android_job_patched_internal_JobRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsPlatformJobScheduled_Lcom_evernote_android_job_patched_internal_JobRequest_);
			return cb_isPlatformJobScheduled_Lcom_evernote_android_job_patched_internal_JobRequest_;
		}

		/// <summary>
		/// Java-side entry. It resolves the peer and the request, then defers to the C# virtual.
		/// </summary>
		static bool n_IsPlatformJobScheduled_Lcom_evernote_android_job_patched_internal_JobRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::Com.Evernote.Android.Job.Patched.Internal.V21.JobProxy21? __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.V21.JobProxy21> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evernote.Android.Job.Patched.Internal.JobRequest? request = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			// Whether the managed override or the Java base runs depends on whether the subclass
			// overrides this method.
			bool __ret = __this.IsPlatformJobScheduled (request);
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal.v21']/class[@name='JobProxy21']/method[@name='isPlatformJobScheduled' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.patched.internal.JobRequest']]"
		[Register ("isPlatformJobScheduled", "(Lcom/evernote/android/job/patched/internal/JobRequest;)Z", "GetIsPlatformJobScheduled_Lcom_evernote_android_job_patched_internal_JobRequest_Handler")]
		public virtual unsafe bool IsPlatformJobScheduled (global::Com.Evernote.Android.Job.Patched.Internal.JobRequest? request)
		{
			// One reference argument. A null request reaches Java as null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : request.Handle);
				// Virtual dispatch, so overrides decide the answer.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isPlatformJobScheduled.(Lcom/evernote/android/job/patched/internal/JobRequest;)Z", this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (request);
			}
		}

		/// <summary>
		/// Delegate cache for PlantOneOff overrides.
		/// </summary>
		static Delegate? cb_plantOneOff_Lcom_evernote_android_job_patched_internal_JobRequest_;
		#pragma warning disable 0169
		static Delegate GetPlantOneOff_Lcom_evernote_android_job_patched_internal_JobRequest_Handler ()
		{
			// Built once, on first request.
			if (cb_plantOneOff_Lcom_evernote_android_job_patched_internal_JobRequest_ == null)
				cb_plantOneOff_Lcom_evernote_android_job_patched_internal_JobRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PlantOneOff_Lcom_evernote_android_job_patched_internal_JobRequest_);
			return cb_plantOneOff_Lcom_evernote_android_job_patched_internal_JobRequest_;
		}

		/// <summary>
		/// Called by Java with a JobRequest. There is no return value to marshal back.
		/// </summary>
		static void n_PlantOneOff_Lcom_evernote_android_job_patched_internal_JobRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::Com.Evernote.Android.Job.Patched.Internal.V21.JobProxy21? __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.V21.JobProxy21> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evernote.Android.Job.Patched.Internal.JobRequest? request = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			// Calls the C# virtual, so a managed override replaces the Java behaviour for this
			// instance.
			__this.PlantOneOff (request);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal.v21']/class[@name='JobProxy21']/method[@name='plantOneOff' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.patched.internal.JobRequest']]"
		[Register ("plantOneOff", "(Lcom/evernote/android/job/patched/internal/JobRequest;)V", "GetPlantOneOff_Lcom_evernote_android_job_patched_internal_JobRequest_Handler")]
		public virtual unsafe void PlantOneOff (global::Com.Evernote.Android.Job.Patched.Internal.JobRequest? request)
		{
			// Passes the request handle to the Java method, which does the work.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : request.Handle);
				// A void virtual call. Exceptions thrown on the Java side surface in the managed
				// caller.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("plantOneOff.(Lcom/evernote/android/job/patched/internal/JobRequest;)V", this, __args);
			} finally {
				// Keeps request alive until Java is finished with it.
				GC.KeepAlive (request);
			}
		}

		/// <summary>
		/// Delegate cache for PlantPeriodic overrides.
		/// </summary>
		static Delegate? cb_plantPeriodic_Lcom_evernote_android_job_patched_internal_JobRequest_;
		#pragma warning disable 0169
		static Delegate GetPlantPeriodic_Lcom_evernote_android_job_patched_internal_JobRequest_Handler ()
		{
			// Created lazily, like the other callbacks.
			if (cb_plantPeriodic_Lcom_evernote_android_job_patched_internal_JobRequest_ == null)
				cb_plantPeriodic_Lcom_evernote_android_job_patched_internal_JobRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PlantPeriodic_Lcom_evernote_android_job_patched_internal_JobRequest_);
			return cb_plantPeriodic_Lcom_evernote_android_job_patched_internal_JobRequest_;
		}

		/// <summary>
		/// Java-side entry that resolves the request and calls the managed virtual.
		/// </summary>
		static void n_PlantPeriodic_Lcom_evernote_android_job_patched_internal_JobRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::Com.Evernote.Android.Job.Patched.Internal.V21.JobProxy21? __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.V21.JobProxy21> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evernote.Android.Job.Patched.Internal.JobRequest? request = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			// Dispatches to any managed override.
			__this.PlantPeriodic (request);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal.v21']/class[@name='JobProxy21']/method[@name='plantPeriodic' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.patched.internal.JobRequest']]"
		[Register ("plantPeriodic", "(Lcom/evernote/android/job/patched/internal/JobRequest;)V", "GetPlantPeriodic_Lcom_evernote_android_job_patched_internal_JobRequest_Handler")]
		public virtual unsafe void PlantPeriodic (global::Com.Evernote.Android.Job.Patched.Internal.JobRequest? request)
		{
			// Same single-reference pattern as PlantOneOff.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : request.Handle);
				// Virtual void call into Java.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("plantPeriodic.(Lcom/evernote/android/job/patched/internal/JobRequest;)V", this, __args);
			} finally {
				// Holds request through the call.
				GC.KeepAlive (request);
			}
		}

		/// <summary>
		/// Delegate cache for PlantPeriodicFlexSupport overrides.
		/// </summary>
		static Delegate? cb_plantPeriodicFlexSupport_Lcom_evernote_android_job_patched_internal_JobRequest_;
		#pragma warning disable 0169
		static Delegate GetPlantPeriodicFlexSupport_Lcom_evernote_android_job_patched_internal_JobRequest_Handler ()
		{
			// Built once on demand.
			if (cb_plantPeriodicFlexSupport_Lcom_evernote_android_job_patched_internal_JobRequest_ == null)
				cb_plantPeriodicFlexSupport_Lcom_evernote_android_job_patched_internal_JobRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PlantPeriodicFlexSupport_Lcom_evernote_android_job_patched_internal_JobRequest_);
			return cb_plantPeriodicFlexSupport_Lcom_evernote_android_job_patched_internal_JobRequest_;
		}

		/// <summary>
		/// Java-side entry with one JobRequest argument and no result.
		/// </summary>
		static void n_PlantPeriodicFlexSupport_Lcom_evernote_android_job_patched_internal_JobRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::Com.Evernote.Android.Job.Patched.Internal.V21.JobProxy21? __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.V21.JobProxy21> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evernote.Android.Job.Patched.Internal.JobRequest? request = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			// Runs the managed override when there is one.
			__this.PlantPeriodicFlexSupport (request);
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal.v21']/class[@name='JobProxy21']/method[@name='plantPeriodicFlexSupport' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.patched.internal.JobRequest']]"
		[Register ("plantPeriodicFlexSupport", "(Lcom/evernote/android/job/patched/internal/JobRequest;)V", "GetPlantPeriodicFlexSupport_Lcom_evernote_android_job_patched_internal_JobRequest_Handler")]
		public virtual unsafe void PlantPeriodicFlexSupport (global::Com.Evernote.Android.Job.Patched.Internal.JobRequest? request)
		{
			// Forwards the request handle to the Java method.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : request.Handle);
				// Virtual void call, so overrides run.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("plantPeriodicFlexSupport.(Lcom/evernote/android/job/patched/internal/JobRequest;)V", this, __args);
			} finally {
				// Keeps request reachable until Java returns.
				GC.KeepAlive (request);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal.v21']/class[@name='JobProxy21']/method[@name='schedule' and count(parameter)=1 and parameter[1][@type='android.app.job.JobInfo']]"
		[Register ("schedule", "(Landroid/app/job/JobInfo;)I", "")]
		protected unsafe int Schedule (global::Android.App.Job.JobInfo? jobInfo)
		{
			// The Register attribute here names no handler, so this wrapper has no callback. A
			// managed subclass cannot override schedule as seen from Java.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((jobInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jobInfo).Handle);
				// Calls nonvirtually, so this class's own schedule always runs. Its int result is
				// passed straight back, and ScheduleResultToString accepts ints of that kind.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method ("schedule.(Landroid/app/job/JobInfo;)I", this, __args);
			} finally {
				// Keeps jobInfo alive until the Java call returns.
				GC.KeepAlive (jobInfo);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal.v21']/class[@name='JobProxy21']/method[@name='scheduleResultToString' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("scheduleResultToString", "(I)Ljava/lang/String;", "")]
		protected static unsafe string ScheduleResultToString (int scheduleResult)
		{
			// Static, so there is no instance. The int goes in as the only argument.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (scheduleResult);
			// The Java string comes back as a local reference, which GetString converts to a .NET
			// string and then frees. A null Java result gives null despite the ! on the return.
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("scheduleResultToString.(I)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Delegate cache for SetTransientBundle overrides.
		/// </summary>
		static Delegate? cb_setTransientBundle_Lcom_evernote_android_job_patched_internal_JobRequest_Landroid_app_job_JobInfo_Builder_;
		#pragma warning disable 0169
		static Delegate GetSetTransientBundle_Lcom_evernote_android_job_patched_internal_JobRequest_Landroid_app_job_JobInfo_Builder_Handler ()
		{
			// Built lazily on first request from the runtime.
			if (cb_setTransientBundle_Lcom_evernote_android_job_patched_internal_JobRequest_Landroid_app_job_JobInfo_Builder_ == null)
				cb_setTransientBundle_Lcom_evernote_android_job_patched_internal_JobRequest_Landroid_app_job_JobInfo_Builder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SetTransientBundle_Lcom_evernote_android_job_patched_internal_JobRequest_Landroid_app_job_JobInfo_Builder_);
			return cb_setTransientBundle_Lcom_evernote_android_job_patched_internal_JobRequest_Landroid_app_job_JobInfo_Builder_;
		}

		/// <summary>
		/// Java passes a request and a builder and expects a builder reference back.
		/// </summary>
		static IntPtr n_SetTransientBundle_Lcom_evernote_android_job_patched_internal_JobRequest_Landroid_app_job_JobInfo_Builder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_builder)
		{
			global::Com.Evernote.Android.Job.Patched.Internal.V21.JobProxy21? __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.V21.JobProxy21> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evernote.Android.Job.Patched.Internal.JobRequest? request = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			global::Android.App.Job.JobInfo.Builder? builder = global::Java.Lang.Object.GetObject<global::Android.App.Job.JobInfo.Builder> (native_builder, JniHandleOwnership.DoNotTransfer);
			// Returns the override's builder as a new local reference. The override may return the
			// builder it was given.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetTransientBundle (request, builder));
			return __ret;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal.v21']/class[@name='JobProxy21']/method[@name='setTransientBundle' and count(parameter)=2 and parameter[1][@type='com.evernote.android.job.patched.internal.JobRequest'] and parameter[2][@type='android.app.job.JobInfo.Builder']]"
		[Register ("setTransientBundle", "(Lcom/evernote/android/job/patched/internal/JobRequest;Landroid/app/job/JobInfo$Builder;)Landroid/app/job/JobInfo$Builder;", "GetSetTransientBundle_Lcom_evernote_android_job_patched_internal_JobRequest_Landroid_app_job_JobInfo_Builder_Handler")]
		protected virtual unsafe global::Android.App.Job.JobInfo.Builder SetTransientBundle (global::Com.Evernote.Android.Job.Patched.Internal.JobRequest? request, global::Android.App.Job.JobInfo.Builder? builder)
		{
			// The argument order must match the JNI signature: request first, then builder.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : request.Handle);
				__args [1] = new JniArgumentValue ((builder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) builder).Handle);
				// Virtual call, and the builder it returns is wrapped next.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setTransientBundle.(Lcom/evernote/android/job/patched/internal/JobRequest;Landroid/app/job/JobInfo$Builder;)Landroid/app/job/JobInfo$Builder;", this, __args);
				// Takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Android.App.Job.JobInfo.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Both arguments crossed as raw handles, so both are kept alive until Java
				// returns.
				GC.KeepAlive (request);
				GC.KeepAlive (builder);
			}
		}

		/// <summary>
		/// Made once, when the type is initialized, and shared by every instance and every static
		/// member. It binds the Java class name to JobProxy21, and all "name.signature" lookups
		/// above go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evernote/android/job/patched/internal/v21/JobProxy21", typeof (JobProxy21));
	}
}
