/*
 * Lets managed code call a Java object that implements the JobProxy interface, and lets Java call
 * back into a managed implementation of that interface. The constructor checks that the handle is
 * an instance of the interface and keeps a global reference to the object's concrete class. Each
 * outgoing method looks up its Java method ID against that class on first use, caches it, and
 * calls it through JNI with one argument. For calls coming from Java, each Get...Handler method
 * wraps a static n_ method in a delegate and caches it; that n_ method finds the managed peer and
 * forwards the call. Dispose releases the class reference.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Evernote.Android.Job.Patched.Internal;
using Java.Interop;
using Object = Java.Lang.Object;

namespace Com.Evernote.Android.Job.Patched.Internal
{
	[global::Android.Runtime.Register("com/evernote/android/job/patched/internal/JobProxy", DoNotGenerateAcw=true)]
	internal class IJobProxyInvoker : global::Java.Lang.Object, global::Com.Evernote.Android.Job.Patched.Internal.IJobProxy
	{
		/// <summary>
		/// Peer members keyed by the interface's Java name, so the class they resolve is the
		/// interface itself, not the class of any wrapped object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evernote/android/job/patched/internal/JobProxy", typeof (IJobProxyInvoker));

		/// <summary>
		/// Used only by Validate for the instance-of check; method lookups use the per-instance
		/// class_ref instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the wrapped object's concrete class held in class_ref, not the interface
			// class from _members.
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance: created
		/// in the constructor, deleted in Dispose, then zero. Every method ID below is resolved
		/// against it.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Evernote.Android.Job.Patched.Internal.IJobProxy GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Returns the existing managed peer for the handle or creates one; transfer decides
			// whether the caller's reference is taken over.
			return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.IJobProxy> (handle, transfer)!;
		}

		/// <summary>
		/// Runs inside the constructor's base call, before the object exists, so an incompatible
		/// handle is rejected before anything is wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The exception text names the Java class the handle actually has, next to the
			// interface it was expected to implement.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evernote.android.job.patched.internal.JobProxy"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset on the next line make a second Dispose call harmless,
			// because the global reference is deleted at most once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The class reference is released before the base class gives up the object handle.
			base.Dispose (disposing);
		}

		public IJobProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame. It is promoted to a global reference so later calls can still use it. The
			// local reference is then deleted so it does not stay in the frame's local reference
			// table.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Shared by all instances and created on the first request for the handler, so later
		/// requests get the same delegate.
		/// </summary>
		static Delegate? cb_cancel_I;
#pragma warning disable 0169
		static Delegate GetCancel_IHandler ()
		{
			if (cb_cancel_I is null)
				cb_cancel_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V) n_Cancel_I);
			return cb_cancel_I;
		}

		/// <summary>
		/// Entry point when Java calls cancel on a managed implementation. DoNotTransfer leaves the
		/// JNI reference with the caller while the managed peer is looked up, and the int is passed
		/// through unchanged.
		/// </summary>
		static void n_Cancel_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Evernote.Android.Job.Patched.Internal.IJobProxy? __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.IJobProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Cancel (p0);
		}

		/// <summary>
		/// Zero until the first Cancel call on this instance. The ID is tied to class_ref, so it is
		/// cached per instance rather than statically.
		/// </summary>
		IntPtr id_cancel_I;
		public unsafe void Cancel (int p0)
		{
			if (id_cancel_I == IntPtr.Zero)
				id_cancel_I = JNIEnv.GetMethodID (class_ref, "cancel", "(I)V");
			// The argument array is on the stack and lasts only for this call; one slot matches
			// the single parameter in the signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_cancel_I, __args);
		}

		static Delegate? cb_isPlatformJobScheduled_Lcom_evernote_android_job_patched_internal_JobRequest_;
#pragma warning restore 0169
		static Delegate GetIsPlatformJobScheduled_Lcom_evernote_android_job_patched_internal_JobRequest_Handler ()
		{
			if (cb_isPlatformJobScheduled_Lcom_evernote_android_job_patched_internal_JobRequest_ is null)
				cb_isPlatformJobScheduled_Lcom_evernote_android_job_patched_internal_JobRequest_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z) n_IsPlatformJobScheduled_Lcom_evernote_android_job_patched_internal_JobRequest_);
			return cb_isPlatformJobScheduled_Lcom_evernote_android_job_patched_internal_JobRequest_;
		}

		/// <summary>
		/// Converts both the receiver and the JobRequest handle to managed objects without taking
		/// ownership, then returns the managed result to Java as a JNI boolean.
		/// </summary>
		static bool n_IsPlatformJobScheduled_Lcom_evernote_android_job_patched_internal_JobRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evernote.Android.Job.Patched.Internal.IJobProxy? __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.IJobProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evernote.Android.Job.Patched.Internal.JobRequest? p0 = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsPlatformJobScheduled (p0);
			return __ret;
		}

		IntPtr id_isPlatformJobScheduled_Lcom_evernote_android_job_patched_internal_JobRequest_;
		public unsafe bool IsPlatformJobScheduled (global::Com.Evernote.Android.Job.Patched.Internal.JobRequest? p0)
		{
			if (id_isPlatformJobScheduled_Lcom_evernote_android_job_patched_internal_JobRequest_ == IntPtr.Zero)
				id_isPlatformJobScheduled_Lcom_evernote_android_job_patched_internal_JobRequest_ = JNIEnv.GetMethodID (class_ref, "isPlatformJobScheduled", "(Lcom/evernote/android/job/patched/internal/JobRequest;)Z");
			JValue* __args = stackalloc JValue [1];
			// The JobRequest is passed to Java by its JNI handle.
			__args [0] = new JValue (p0);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isPlatformJobScheduled_Lcom_evernote_android_job_patched_internal_JobRequest_, __args);
			return __ret;
		}

		static Delegate? cb_plantOneOff_Lcom_evernote_android_job_patched_internal_JobRequest_;
#pragma warning restore 0169
		/// <summary>
		/// Same lazy caching as the other handlers, wrapping n_PlantOneOff with the pointer-in,
		/// void-out marshal shape.
		/// </summary>
		static Delegate GetPlantOneOff_Lcom_evernote_android_job_patched_internal_JobRequest_Handler ()
		{
			if (cb_plantOneOff_Lcom_evernote_android_job_patched_internal_JobRequest_ is null)
				cb_plantOneOff_Lcom_evernote_android_job_patched_internal_JobRequest_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_PlantOneOff_Lcom_evernote_android_job_patched_internal_JobRequest_);
			return cb_plantOneOff_Lcom_evernote_android_job_patched_internal_JobRequest_;
		}

		static void n_PlantOneOff_Lcom_evernote_android_job_patched_internal_JobRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The Java object and the request are looked up the same way as in
			// n_IsPlatformJobScheduled, then passed to the managed PlantOneOff.
			global::Com.Evernote.Android.Job.Patched.Internal.IJobProxy? __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.IJobProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evernote.Android.Job.Patched.Internal.JobRequest? p0 = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PlantOneOff (p0);
		}

		IntPtr id_plantOneOff_Lcom_evernote_android_job_patched_internal_JobRequest_;
		public unsafe void PlantOneOff (global::Com.Evernote.Android.Job.Patched.Internal.JobRequest? p0)
		{
			// Resolved once per instance and reused on every later call.
			if (id_plantOneOff_Lcom_evernote_android_job_patched_internal_JobRequest_ == IntPtr.Zero)
				id_plantOneOff_Lcom_evernote_android_job_patched_internal_JobRequest_ = JNIEnv.GetMethodID (class_ref, "plantOneOff", "(Lcom/evernote/android/job/patched/internal/JobRequest;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_plantOneOff_Lcom_evernote_android_job_patched_internal_JobRequest_, __args);
		}

		static Delegate? cb_plantPeriodic_Lcom_evernote_android_job_patched_internal_JobRequest_;
#pragma warning restore 0169
		static Delegate GetPlantPeriodic_Lcom_evernote_android_job_patched_internal_JobRequest_Handler ()
		{
			if (cb_plantPeriodic_Lcom_evernote_android_job_patched_internal_JobRequest_ is null)
				cb_plantPeriodic_Lcom_evernote_android_job_patched_internal_JobRequest_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_PlantPeriodic_Lcom_evernote_android_job_patched_internal_JobRequest_);
			return cb_plantPeriodic_Lcom_evernote_android_job_patched_internal_JobRequest_;
		}

		/// <summary>
		/// Forwards a Java call to plantPeriodic on a managed implementation, passing the
		/// JobRequest converted to its managed peer.
		/// </summary>
		static void n_PlantPeriodic_Lcom_evernote_android_job_patched_internal_JobRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evernote.Android.Job.Patched.Internal.IJobProxy? __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.IJobProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evernote.Android.Job.Patched.Internal.JobRequest? p0 = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PlantPeriodic (p0);
		}

		IntPtr id_plantPeriodic_Lcom_evernote_android_job_patched_internal_JobRequest_;
		public unsafe void PlantPeriodic (global::Com.Evernote.Android.Job.Patched.Internal.JobRequest? p0)
		{
			// The method takes one JobRequest and returns void, matching the descriptor.
			if (id_plantPeriodic_Lcom_evernote_android_job_patched_internal_JobRequest_ == IntPtr.Zero)
				id_plantPeriodic_Lcom_evernote_android_job_patched_internal_JobRequest_ = JNIEnv.GetMethodID (class_ref, "plantPeriodic", "(Lcom/evernote/android/job/patched/internal/JobRequest;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_plantPeriodic_Lcom_evernote_android_job_patched_internal_JobRequest_, __args);
		}

		static Delegate? cb_plantPeriodicFlexSupport_Lcom_evernote_android_job_patched_internal_JobRequest_;
#pragma warning restore 0169
		/// <summary>
		/// Cached delegate around n_PlantPeriodicFlexSupport, built only on the first request.
		/// </summary>
		static Delegate GetPlantPeriodicFlexSupport_Lcom_evernote_android_job_patched_internal_JobRequest_Handler ()
		{
			if (cb_plantPeriodicFlexSupport_Lcom_evernote_android_job_patched_internal_JobRequest_ is null)
				cb_plantPeriodicFlexSupport_Lcom_evernote_android_job_patched_internal_JobRequest_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_PlantPeriodicFlexSupport_Lcom_evernote_android_job_patched_internal_JobRequest_);
			return cb_plantPeriodicFlexSupport_Lcom_evernote_android_job_patched_internal_JobRequest_;
		}

		static void n_PlantPeriodicFlexSupport_Lcom_evernote_android_job_patched_internal_JobRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Receiver and request are resolved without taking ownership of either JNI reference.
			global::Com.Evernote.Android.Job.Patched.Internal.IJobProxy? __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.IJobProxy> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evernote.Android.Job.Patched.Internal.JobRequest? p0 = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PlantPeriodicFlexSupport (p0);
		}

		IntPtr id_plantPeriodicFlexSupport_Lcom_evernote_android_job_patched_internal_JobRequest_;
		public unsafe void PlantPeriodicFlexSupport (global::Com.Evernote.Android.Job.Patched.Internal.JobRequest? p0)
		{
			// Like the other outgoing methods, the ID depends on the class stored in class_ref, so
			// this call must not happen after Dispose has cleared that field.
			if (id_plantPeriodicFlexSupport_Lcom_evernote_android_job_patched_internal_JobRequest_ == IntPtr.Zero)
				id_plantPeriodicFlexSupport_Lcom_evernote_android_job_patched_internal_JobRequest_ = JNIEnv.GetMethodID (class_ref, "plantPeriodicFlexSupport", "(Lcom/evernote/android/job/patched/internal/JobRequest;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_plantPeriodicFlexSupport_Lcom_evernote_android_job_patched_internal_JobRequest_, __args);
		}
	}
}
