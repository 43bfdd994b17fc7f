/*
 * Wraps a Java job class so managed code can subclass and call it over JNI. Each managed member
 * forwards to the Java method named by its "name.signature" key, resolved through one member table
 * per type. Calls also run from Java into managed code. Each overridable member has a handler
 * factory named in its RegisterAttribute, which builds a cached delegate around a static n_
 * callback. When Java calls that method, the callback finds the managed peer for the Java this
 * reference and runs its override. Params is a read-only view of the Java parameters object that
 * OnRunJob receives, and Result exposes the Java enum constants it returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evernote.Android.Job.Patched.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/class[@name='Job']"
	[global::Android.Runtime.RegisterAttribute ("com/evernote/android/job/patched/internal/Job", DoNotGenerateAcw=true)]
	public abstract class Job : global::Java.Lang.Object {
		/// <summary>
		/// Per-type JNI lookup table for the Java class. Every member below finds its Java method
		/// or field here by its "name.signature" key, so a key must match the Java signature
		/// exactly or the lookup fails at call time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evernote/android/job/patched/internal/Job", typeof (Job));

		/// <summary>
		/// Raw JNI class handle for the Java class, taken from the same table. ThresholdClass also
		/// reports this handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base Java.Lang.Object machinery this type's table, so the inherited
			// members resolve against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType mark the boundary between the Java class and
			// managed subclasses. The runtime compares them against the actual instance when it
			// chooses how the virtual invoke methods below dispatch.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The transfer value tells the peer
		/// whether it now owns the handle it was given.
		/// </summary>
		protected Job (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe Job ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set at this point, for instance when Java created the object
			// and a managed peer is being attached to it. Returning here avoids creating a second
			// Java instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// StartCreateInstance receives the runtime type, not typeof(Job). A managed subclass
			// therefore gets a Java object of its own matching class instead of a bare Job.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// The new local reference is handed to the peer, which takes ownership of it.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the object made above; the instance is
			// complete only after this step.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		protected unsafe global::Android.Content.Context Context {
			[global::Android.Runtime.RegisterAttribute ("getContext", "()Landroid/content/Context;", "")]
			get {
				const string __id = "getContext.()Landroid/content/Context;";
				// Nonvirtual call, so Java's own getContext always runs.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Converts the returned local reference into a managed Context and releases that
				// reference. A zero handle yields null.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		protected unsafe bool IsCanceled {
			[global::Android.Runtime.RegisterAttribute ("isCanceled", "()Z", "")]
			get {
				const string __id = "isCanceled.()Z";
				// IsCanceled and IsFinished use nonvirtual calls and have no handler factory, so
				// managed code reads Java's state and cannot override it.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		public unsafe bool IsFinished {
			[global::Android.Runtime.RegisterAttribute ("isFinished", "()Z", "")]
			get {
				const string __id = "isFinished.()Z";
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Delegate cached for the lifetime of the process. It is built at most once, on the first
		/// request to the factory below, so all registrations share one instance.
		/// </summary>
		static Delegate cb_isRequirementBatteryNotLowMet;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory named in the RegisterAttribute of IsRequirementBatteryNotLowMet. The
		/// runtime asks it for the delegate it binds to the Java method.
		/// </summary>
		static Delegate GetIsRequirementBatteryNotLowMetHandler ()
		{
			if (cb_isRequirementBatteryNotLowMet == null)
				cb_isRequirementBatteryNotLowMet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRequirementBatteryNotLowMet);
			return cb_isRequirementBatteryNotLowMet;
		}

		/// <summary>
		/// Entry point when Java calls isRequirementBatteryNotLowMet on an object with a managed
		/// peer. DoNotTransfer is used because the this reference still belongs to the JNI call.
		/// </summary>
		static bool n_IsRequirementBatteryNotLowMet (IntPtr jnienv, IntPtr native__this)
		{
			Com.Evernote.Android.Job.Patched.Internal.Job __this = global::Java.Lang.Object.GetObject<Com.Evernote.Android.Job.Patched.Internal.Job> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsRequirementBatteryNotLowMet;
		}
#pragma warning restore 0169

		/// <summary>
		/// Base getter that calls the Java implementation. A managed subclass can override it, and
		/// Java then reaches the override through n_IsRequirementBatteryNotLowMet. The four
		/// requirement getters below follow the same pattern.
		/// </summary>
		protected virtual unsafe bool IsRequirementBatteryNotLowMet {
			[global::Android.Runtime.RegisterAttribute ("isRequirementBatteryNotLowMet", "()Z", "GetIsRequirementBatteryNotLowMetHandler")]
			get {
				const string __id = "isRequirementBatteryNotLowMet.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Cached delegate for isRequirementChargingMet, built at most once by the factory below.
		/// </summary>
		static Delegate cb_isRequirementChargingMet;
#pragma warning disable 0169
		static Delegate GetIsRequirementChargingMetHandler ()
		{
			if (cb_isRequirementChargingMet == null)
				cb_isRequirementChargingMet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRequirementChargingMet);
			return cb_isRequirementChargingMet;
		}

		/// <summary>
		/// Java-to-managed callback that runs the peer's IsRequirementChargingMet override.
		/// </summary>
		static bool n_IsRequirementChargingMet (IntPtr jnienv, IntPtr native__this)
		{
			Com.Evernote.Android.Job.Patched.Internal.Job __this = global::Java.Lang.Object.GetObject<Com.Evernote.Android.Job.Patched.Internal.Job> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsRequirementChargingMet;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java's isRequirementChargingMet unless a managed subclass overrides it.
		/// </summary>
		protected virtual unsafe bool IsRequirementChargingMet {
			[global::Android.Runtime.RegisterAttribute ("isRequirementChargingMet", "()Z", "GetIsRequirementChargingMetHandler")]
			get {
				const string __id = "isRequirementChargingMet.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Cached delegate for isRequirementDeviceIdleMet.
		/// </summary>
		static Delegate cb_isRequirementDeviceIdleMet;
#pragma warning disable 0169
		static Delegate GetIsRequirementDeviceIdleMetHandler ()
		{
			if (cb_isRequirementDeviceIdleMet == null)
				cb_isRequirementDeviceIdleMet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRequirementDeviceIdleMet);
			return cb_isRequirementDeviceIdleMet;
		}

		/// <summary>
		/// Java-to-managed callback for the device-idle requirement check.
		/// </summary>
		static bool n_IsRequirementDeviceIdleMet (IntPtr jnienv, IntPtr native__this)
		{
			Com.Evernote.Android.Job.Patched.Internal.Job __this = global::Java.Lang.Object.GetObject<Com.Evernote.Android.Job.Patched.Internal.Job> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsRequirementDeviceIdleMet;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java's isRequirementDeviceIdleMet unless a managed subclass overrides it.
		/// </summary>
		protected virtual unsafe bool IsRequirementDeviceIdleMet {
			[global::Android.Runtime.RegisterAttribute ("isRequirementDeviceIdleMet", "()Z", "GetIsRequirementDeviceIdleMetHandler")]
			get {
				const string __id = "isRequirementDeviceIdleMet.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Cached delegate for isRequirementNetworkTypeMet.
		/// </summary>
		static Delegate cb_isRequirementNetworkTypeMet;
#pragma warning disable 0169
		static Delegate GetIsRequirementNetworkTypeMetHandler ()
		{
			if (cb_isRequirementNetworkTypeMet == null)
				cb_isRequirementNetworkTypeMet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRequirementNetworkTypeMet);
			return cb_isRequirementNetworkTypeMet;
		}

		/// <summary>
		/// Java-to-managed callback for the network-type requirement check.
		/// </summary>
		static bool n_IsRequirementNetworkTypeMet (IntPtr jnienv, IntPtr native__this)
		{
			Com.Evernote.Android.Job.Patched.Internal.Job __this = global::Java.Lang.Object.GetObject<Com.Evernote.Android.Job.Patched.Internal.Job> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsRequirementNetworkTypeMet;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java's isRequirementNetworkTypeMet unless a managed subclass overrides it.
		/// </summary>
		protected virtual unsafe bool IsRequirementNetworkTypeMet {
			[global::Android.Runtime.RegisterAttribute ("isRequirementNetworkTypeMet", "()Z", "GetIsRequirementNetworkTypeMetHandler")]
			get {
				const string __id = "isRequirementNetworkTypeMet.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		/// <summary>
		/// Cached delegate for isRequirementStorageNotLowMet.
		/// </summary>
		static Delegate cb_isRequirementStorageNotLowMet;
#pragma warning disable 0169
		static Delegate GetIsRequirementStorageNotLowMetHandler ()
		{
			if (cb_isRequirementStorageNotLowMet == null)
				cb_isRequirementStorageNotLowMet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRequirementStorageNotLowMet);
			return cb_isRequirementStorageNotLowMet;
		}

		/// <summary>
		/// Java-to-managed callback for the storage requirement check.
		/// </summary>
		static bool n_IsRequirementStorageNotLowMet (IntPtr jnienv, IntPtr native__this)
		{
			Com.Evernote.Android.Job.Patched.Internal.Job __this = global::Java.Lang.Object.GetObject<Com.Evernote.Android.Job.Patched.Internal.Job> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsRequirementStorageNotLowMet;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java's isRequirementStorageNotLowMet unless a managed subclass overrides it.
		/// </summary>
		protected virtual unsafe bool IsRequirementStorageNotLowMet {
			[global::Android.Runtime.RegisterAttribute ("isRequirementStorageNotLowMet", "()Z", "GetIsRequirementStorageNotLowMetHandler")]
			get {
				const string __id = "isRequirementStorageNotLowMet.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}


		/// <summary>
		/// Cancel is bound with a nonvirtual call and no handler, so it always runs Java's cancel
		/// and managed code cannot replace it.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("cancel", "()V", "")]
		public unsafe void Cancel ()
		{
			const string __id = "cancel.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Returns the Java parameters object for this job, wrapped as a managed Params; it is null
		/// if Java returns null.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getParams", "()Lcom/evernote/android/job/patched/internal/Job$Params;", "")]
		protected unsafe global::Com.Evernote.Android.Job.Patched.Internal.Job.Params GetParams ()
		{
			const string __id = "getParams.()Lcom/evernote/android/job/patched/internal/Job$Params;";
			// Nonvirtual call to getParams; the result's local reference is released by GetObject
			// on the next line.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.Job.Params> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for meetsRequirements.
		/// </summary>
		static Delegate cb_meetsRequirements;
#pragma warning disable 0169
		static Delegate GetMeetsRequirementsHandler ()
		{
			if (cb_meetsRequirements == null)
				cb_meetsRequirements = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_MeetsRequirements);
			return cb_meetsRequirements;
		}

		/// <summary>
		/// Java-to-managed callback that runs the peer's MeetsRequirements override.
		/// </summary>
		static bool n_MeetsRequirements (IntPtr jnienv, IntPtr native__this)
		{
			Com.Evernote.Android.Job.Patched.Internal.Job __this = global::Java.Lang.Object.GetObject<Com.Evernote.Android.Job.Patched.Internal.Job> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MeetsRequirements ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java's meetsRequirements unless a managed subclass overrides it. Any combining of
		/// the five requirement checks happens on the Java side.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("meetsRequirements", "()Z", "GetMeetsRequirementsHandler")]
		protected virtual unsafe bool MeetsRequirements ()
		{
			const string __id = "meetsRequirements.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for onCancel.
		/// </summary>
		static Delegate cb_onCancel;
#pragma warning disable 0169
		static Delegate GetOnCancelHandler ()
		{
			if (cb_onCancel == null)
				cb_onCancel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCancel);
			return cb_onCancel;
		}

		/// <summary>
		/// Java-to-managed callback that runs the peer's OnCancel override; it returns nothing to
		/// Java.
		/// </summary>
		static void n_OnCancel (IntPtr jnienv, IntPtr native__this)
		{
			Com.Evernote.Android.Job.Patched.Internal.Job __this = global::Java.Lang.Object.GetObject<Com.Evernote.Android.Job.Patched.Internal.Job> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCancel ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java's onCancel unless a managed subclass overrides it.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onCancel", "()V", "GetOnCancelHandler")]
		protected virtual unsafe void OnCancel ()
		{
			const string __id = "onCancel.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for onReschedule, whose marshal signature carries one int argument.
		/// </summary>
		static Delegate cb_onReschedule_I;
#pragma warning disable 0169
		static Delegate GetOnReschedule_IHandler ()
		{
			if (cb_onReschedule_I == null)
				cb_onReschedule_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnReschedule_I);
			return cb_onReschedule_I;
		}

		/// <summary>
		/// Java-to-managed callback; the new job id arrives as a plain int and is passed straight
		/// through.
		/// </summary>
		static void n_OnReschedule_I (IntPtr jnienv, IntPtr native__this, int newJobId)
		{
			Com.Evernote.Android.Job.Patched.Internal.Job __this = global::Java.Lang.Object.GetObject<Com.Evernote.Android.Job.Patched.Internal.Job> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnReschedule (newJobId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java's onReschedule unless a managed subclass overrides it.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onReschedule", "(I)V", "GetOnReschedule_IHandler")]
		protected virtual unsafe void OnReschedule (int newJobId)
		{
			const string __id = "onReschedule.(I)V";
			// One stack slot holds the int argument. Stack memory lives only for this call, which
			// is long enough because the call completes before the method returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (newJobId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached delegate for onRunJob, whose marshal signature takes one object and returns one.
		/// </summary>
		static Delegate cb_onRunJob_Lcom_evernote_android_job_patched_internal_Job_Params_;
#pragma warning disable 0169
		static Delegate GetOnRunJob_Lcom_evernote_android_job_patched_internal_Job_Params_Handler ()
		{
			if (cb_onRunJob_Lcom_evernote_android_job_patched_internal_Job_Params_ == null)
				cb_onRunJob_Lcom_evernote_android_job_patched_internal_Job_Params_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OnRunJob_Lcom_evernote_android_job_patched_internal_Job_Params_);
			return cb_onRunJob_Lcom_evernote_android_job_patched_internal_Job_Params_;
		}

		/// <summary>
		/// Java-to-managed callback for onRunJob. It wraps the arguments, runs the managed
		/// override, and turns the managed Result back into a JNI handle for Java.
		/// </summary>
		static IntPtr n_OnRunJob_Lcom_evernote_android_job_patched_internal_Job_Params_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Evernote.Android.Job.Patched.Internal.Job __this = global::Java.Lang.Object.GetObject<Com.Evernote.Android.Job.Patched.Internal.Job> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The parameter handle is borrowed from Java, hence DoNotTransfer. A zero handle gives
			// a null p0.
			global::Com.Evernote.Android.Job.Patched.Internal.Job.Params? p0 = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.Job.Params> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Evernote.Android.Job.Patched.Internal.Job.Result __result = __this.OnRunJob (p0);
			// Returns a new local reference to the Java enum object behind the Result; a null
			// Result yields a zero handle.
			return JNIEnv.ToLocalJniHandle (__result);
		}
#pragma warning restore 0169

		/// <summary>
		/// Every concrete subclass must implement this. Java reaches the implementation through the
		/// callback above and receives back one of the Result constants.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onRunJob", "(Lcom/evernote/android/job/patched/internal/Job$Params;)Lcom/evernote/android/job/patched/internal/Job$Result;", "GetOnRunJob_Lcom_evernote_android_job_patched_internal_Job_Params_Handler")]
		protected abstract global::Com.Evernote.Android.Job.Patched.Internal.Job.Result OnRunJob (global::Com.Evernote.Android.Job.Patched.Internal.Job.Params p0);

		/// <summary>
		/// Managed view of the Java parameters object. It has no public constructor, so instances
		/// exist only as wrappers around Java objects that already exist.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/evernote/android/job/patched/internal/Job$Params", DoNotGenerateAcw=true)]
		public sealed class Params : global::Java.Lang.Object {
			/// <summary>
			/// Separate lookup table for the nested Java parameters class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evernote/android/job/patched/internal/Job$Params", typeof (Params));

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

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so only the binding layer wraps Java parameters handles.
			/// </summary>
			internal Params (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			public unsafe long BackoffMs {
				[global::Android.Runtime.RegisterAttribute ("getBackoffMs", "()J", "")]
				get {
					const string __id = "getBackoffMs.()J";
					// Each getter below dispatches virtually on the Java object, so a Java
					// subclass's implementation runs. Times and intervals are Java longs, in the
					// unit the Java class defines.
					return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
				}
			}

			public unsafe global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.BackoffPolicy BackoffPolicy {
				[global::Android.Runtime.RegisterAttribute ("getBackoffPolicy", "()Lcom/evernote/android/job/patched/internal/JobRequest$BackoffPolicy;", "")]
				get {
					const string __id = "getBackoffPolicy.()Lcom/evernote/android/job/patched/internal/JobRequest$BackoffPolicy;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Converts the returned enum reference to its managed peer and releases the
					// local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.BackoffPolicy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			public unsafe long EndMs {
				[global::Android.Runtime.RegisterAttribute ("getEndMs", "()J", "")]
				get {
					const string __id = "getEndMs.()J";
					return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
				}
			}

			public unsafe global::Com.Evernote.Android.Job.Patched.Internal.Util.Support.PersistableBundleCompat Extras {
				[global::Android.Runtime.RegisterAttribute ("getExtras", "()Lcom/evernote/android/job/patched/internal/util/support/PersistableBundleCompat;", "")]
				get {
					const string __id = "getExtras.()Lcom/evernote/android/job/patched/internal/util/support/PersistableBundleCompat;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Extras come back as a managed peer of the Java bundle type, and the local
					// reference is released.
					return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.Util.Support.PersistableBundleCompat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			public unsafe int FailureCount {
				[global::Android.Runtime.RegisterAttribute ("getFailureCount", "()I", "")]
				get {
					const string __id = "getFailureCount.()I";
					// Read on every access; no value is cached on the managed side.
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				}
			}

			public unsafe long FlexMs {
				[global::Android.Runtime.RegisterAttribute ("getFlexMs", "()J", "")]
				get {
					const string __id = "getFlexMs.()J";
					return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
				}
			}

			public unsafe int Id {
				[global::Android.Runtime.RegisterAttribute ("getId", "()I", "")]
				get {
					const string __id = "getId.()I";
					return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				}
			}

			public unsafe long IntervalMs {
				[global::Android.Runtime.RegisterAttribute ("getIntervalMs", "()J", "")]
				get {
					const string __id = "getIntervalMs.()J";
					return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
				}
			}

			public unsafe bool IsExact {
				[global::Android.Runtime.RegisterAttribute ("isExact", "()Z", "")]
				get {
					const string __id = "isExact.()Z";
					return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				}
			}

			public unsafe bool IsPeriodic {
				[global::Android.Runtime.RegisterAttribute ("isPeriodic", "()Z", "")]
				get {
					const string __id = "isPeriodic.()Z";
					return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				}
			}

			public unsafe bool IsTransient {
				[global::Android.Runtime.RegisterAttribute ("isTransient", "()Z", "")]
				get {
					const string __id = "isTransient.()Z";
					return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				}
			}

			public unsafe long LastRun {
				[global::Android.Runtime.RegisterAttribute ("getLastRun", "()J", "")]
				get {
					const string __id = "getLastRun.()J";
					return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
				}
			}

			public unsafe long ScheduledAt {
				[global::Android.Runtime.RegisterAttribute ("getScheduledAt", "()J", "")]
				get {
					const string __id = "getScheduledAt.()J";
					return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
				}
			}

			public unsafe long StartMs {
				[global::Android.Runtime.RegisterAttribute ("getStartMs", "()J", "")]
				get {
					const string __id = "getStartMs.()J";
					return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
				}
			}

			public unsafe string Tag {
				[global::Android.Runtime.RegisterAttribute ("getTag", "()Ljava/lang/String;", "")]
				get {
					const string __id = "getTag.()Ljava/lang/String;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// GetString copies the Java string into a managed string and releases the
					// local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			public unsafe global::Android.OS.Bundle TransientExtras {
				[global::Android.Runtime.RegisterAttribute ("getTransientExtras", "()Landroid/os/Bundle;", "")]
				get {
					const string __id = "getTransientExtras.()Landroid/os/Bundle;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// A null Java bundle yields null here.
					return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("requiredNetworkType", "()Lcom/evernote/android/job/patched/internal/JobRequest$NetworkType;", "")]
			public unsafe global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.NetworkType RequiredNetworkType ()
			{
				const string __id = "requiredNetworkType.()Lcom/evernote/android/job/patched/internal/JobRequest$NetworkType;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Returns the required network type as a managed peer of the Java enum.
				return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.NetworkType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.RegisterAttribute ("requirementsEnforced", "()Z", "")]
			public unsafe bool RequirementsEnforced ()
			{
				const string __id = "requirementsEnforced.()Z";
				// The requires* methods that follow are plain virtual calls on the Java parameters
				// object, one per requirement.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}

			[global::Android.Runtime.RegisterAttribute ("requiresBatteryNotLow", "()Z", "")]
			public unsafe bool RequiresBatteryNotLow ()
			{
				const string __id = "requiresBatteryNotLow.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}

			[global::Android.Runtime.RegisterAttribute ("requiresCharging", "()Z", "")]
			public unsafe bool RequiresCharging ()
			{
				const string __id = "requiresCharging.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}

			[global::Android.Runtime.RegisterAttribute ("requiresDeviceIdle", "()Z", "")]
			public unsafe bool RequiresDeviceIdle ()
			{
				const string __id = "requiresDeviceIdle.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}

			[global::Android.Runtime.RegisterAttribute ("requiresStorageNotLow", "()Z", "")]
			public unsafe bool RequiresStorageNotLow ()
			{
				const string __id = "requiresStorageNotLow.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}

		}

		/// <summary>
		/// Managed view of a Java enum with three constants: FAILURE, RESCHEDULE and SUCCESS.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/evernote/android/job/patched/internal/Job$Result", DoNotGenerateAcw=true)]
		public sealed class Result : global::Java.Lang.Enum {
			/// <summary>
			/// Each constant getter reads the Java static field on every access and wraps the
			/// returned reference.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("FAILURE")]
			public static global::Com.Evernote.Android.Job.Patched.Internal.Job.Result Failure {
				get {
					const string __id = "FAILURE.Lcom/evernote/android/job/patched/internal/Job$Result;";

			// Static field lookup through the table declared below, which static initialization
			// fills before the getter runs.
			var __result = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.Job.Result> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.RegisterAttribute ("RESCHEDULE")]
			public static global::Com.Evernote.Android.Job.Patched.Internal.Job.Result Reschedule {
				get {
					const string __id = "RESCHEDULE.Lcom/evernote/android/job/patched/internal/Job$Result;";

			var __result = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.Job.Result> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.RegisterAttribute ("SUCCESS")]
			public static global::Com.Evernote.Android.Job.Patched.Internal.Job.Result Success {
				get {
					const string __id = "SUCCESS.Lcom/evernote/android/job/patched/internal/Job$Result;";

			var __result = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.Job.Result> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Lookup table for the Java Result enum, used by the constant getters and by ValueOf
			/// and Values.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evernote/android/job/patched/internal/Job$Result", typeof (Result));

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

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java enum object; managed code cannot create new constants.
			/// </summary>
			internal Result (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lcom/evernote/android/job/patched/internal/Job$Result;", "")]
			public static unsafe global::Com.Evernote.Android.Job.Patched.Internal.Job.Result ValueOf (string name)
			{
				// The Java string is a local reference that must be freed, hence the try/finally.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Java's valueOf requires the exact constant name, for example "SUCCESS"; an
					// unknown name makes the Java call throw.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evernote/android/job/patched/internal/Job$Result;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.Job.Result> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Runs even when valueOf throws, so the string reference is released on every
					// path.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/evernote/android/job/patched/internal/Job$Result;", "")]
			public static unsafe global::Com.Evernote.Android.Job.Patched.Internal.Job.Result[] Values ()
			{
				const string __id = "values.()[Lcom/evernote/android/job/patched/internal/Job$Result;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Copies the Java array into a new managed array of Result peers and releases the
				// array reference.
				return (global::Com.Evernote.Android.Job.Patched.Internal.Job.Result[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evernote.Android.Job.Patched.Internal.Job.Result));
			}

		}

	}
}
