/*
 * Wraps a Java job-scheduling proxy class so managed code can call it and subclass it; each member
 * forwards through JNI to the Java method or field named in its Register attribute, using the
 * shared _members table to look it up. Calls run in two directions. Managed callers use the
 * virtual methods, which pack arguments into a stack array, turn null objects into Java null and
 * invoke the Java method. When Java calls a method that a managed subclass overrides, the runtime
 * gets a delegate from the matching Get...Handler, which caches it in a cb_ field. That delegate
 * wraps a static n_ method, which finds the managed instance behind the Java handle and calls the
 * virtual member.
 */
using Android.Runtime;
using Com.Evernote.Android.Job.Patched.Internal.Util;
using Java.Interop;
using Java.Lang;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace Com.Evernote.Android.Job.Patched.Internal.V14
{
    /// <summary>
    /// Maps this managed type to the Java class with this JNI name; DoNotGenerateAcw stops the
    /// build from emitting a Java wrapper class for this type, because the Java class already
    /// exists. Managed subclasses without the flag still get their own wrapper, and that wrapper
    /// routes overridden methods back here.
    /// </summary>
    [global::Android.Runtime.Register("com/evernote/android/job/patched/internal/v14/JobProxy14", DoNotGenerateAcw = true)]
    public class JobProxy14 : Java.Lang.Object, IJobProxy
    {
        /// <summary>
        /// Caches the delegate that lets Java reach a managed override of getAlarmManager; it stays
        /// null until GetGetAlarmManagerHandler first runs, and that handler returns the same
        /// object after that.
        /// </summary>
        static Delegate cb_getAlarmManager;
        
        
        /// <summary>
        /// Delegate cache for the cancel(int) callback, filled lazily by GetCancel_IHandler.
        /// </summary>
        static Delegate cb_cancel_I;
        
        
        /// <summary>
        /// Delegate cache for createPendingIntentFlags(boolean); the Z suffix is the JNI code for
        /// the boolean parameter.
        /// </summary>
        static Delegate cb_createPendingIntentFlags_Z;
        
        
        /// <summary>
        /// Delegate cache for the getPendingIntent overload taking a JobRequest and a boolean; the
        /// suffix spells out the JNI signature so each overload gets its own field.
        /// </summary>
        static Delegate cb_getPendingIntent_Lcom_evernote_android_job_patched_internal_JobRequest_Z;
        
        
        /// <summary>
        /// Delegate cache for the getPendingIntent overload taking a JobRequest and an int.
        /// </summary>
        static Delegate cb_getPendingIntent_Lcom_evernote_android_job_patched_internal_JobRequest_I;
        
        
        /// <summary>
        /// Delegate cache for the getPendingIntent overload taking an int, a boolean, a Bundle and
        /// an int.
        /// </summary>
        static Delegate cb_getPendingIntent_IZLandroid_os_Bundle_I;
        
        
        /// <summary>
        /// Delegate cache for getTriggerAtMillis, whose Java result is a long.
        /// </summary>
        static Delegate cb_getTriggerAtMillis_Lcom_evernote_android_job_patched_internal_JobRequest_;
        
        
        /// <summary>
        /// Delegate cache for getType(boolean).
        /// </summary>
        static Delegate cb_getType_Z;
        
        
        /// <summary>
        /// Delegate cache for isPlatformJobScheduled.
        /// </summary>
        static Delegate cb_isPlatformJobScheduled_Lcom_evernote_android_job_patched_internal_JobRequest_;
        
        
        /// <summary>
        /// Delegate cache for plantOneOff.
        /// </summary>
        static Delegate cb_plantOneOff_Lcom_evernote_android_job_patched_internal_JobRequest_;
        
        
        /// <summary>
        /// Delegate cache for plantOneOffExact, which takes a request, an AlarmManager and a
        /// PendingIntent.
        /// </summary>
        static Delegate cb_plantOneOffExact_Lcom_evernote_android_job_patched_internal_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_;
        
        
        /// <summary>
        /// Delegate cache for plantOneOffFlexSupport, which has the same three-parameter shape as
        /// plantOneOffExact.
        /// </summary>
        static Delegate cb_plantOneOffFlexSupport_Lcom_evernote_android_job_patched_internal_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_;
        
        
        /// <summary>
        /// Delegate cache for plantOneOffInexact, which also has that three-parameter shape.
        /// </summary>
        static Delegate cb_plantOneOffInexact_Lcom_evernote_android_job_patched_internal_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_;
        
        
        /// <summary>
        /// Delegate cache for plantPeriodic.
        /// </summary>
        static Delegate cb_plantPeriodic_Lcom_evernote_android_job_patched_internal_JobRequest_;
        
        
        /// <summary>
        /// Delegate cache for plantPeriodicFlexSupport.
        /// </summary>
        static Delegate cb_plantPeriodicFlexSupport_Lcom_evernote_android_job_patched_internal_JobRequest_;
        
        
        /// <summary>
        /// Reads and writes the Java instance field mCat directly rather than a managed copy, so a
        /// change made on either side is seen by the other. Each read builds its wrapper from a new
        /// JNI reference.
        /// </summary>
        [Register("mCat")]
        protected JobCat MCat
        {
            get
            {
                // GetObjectValue returns a local reference, and TransferLocalRef hands ownership
                // of it to GetObject, which releases it. Without that transfer every read would
                // leave a local reference behind; a null Java field gives a zero handle and a null
                // result.
                return
                    GetObject<JobCat>(
                        JniPeerMembers.InstanceFields.GetObjectValue(
                            "mCat.Lcom/evernote/android/job/patched/internal/util/JobCat;", this)
                            .Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // ToLocalJniHandle makes a fresh local reference to the value's Java object, or
                // zero for null, which stores Java null in the field.
                IntPtr local_value =
                    JNIEnv.ToLocalJniHandle(value);
                try
                {
                    // The Java field keeps its own reference to the object once it is set, so the
                    // temporary local reference is no longer needed after this call.
                    JniPeerMembers.InstanceFields.SetValue(
                        "mCat.Lcom/evernote/android/job/patched/internal/util/JobCat;", this,
                            new JniObjectReference(local_value));
                }
                finally
                {
                    // Runs even if SetValue throws, so a failed write does not leak the local
                    // reference.
                    JNIEnv.DeleteLocalRef(local_value);
                }
            }
        }

        /// <summary>
        /// Same direct field access as MCat, but for the Java mContext field; reads and writes go
        /// straight to the Java object.
        /// </summary>
        [Register("mContext")]
        protected global::Android.Content.Context MContext
        {
            get
            {
                // A local reference is taken per read and handed to the wrapper via
                // TransferLocalRef, the same ownership rule as MCat.
                return
                    GetObject<global::Android.Content.Context>(
                        JniPeerMembers.InstanceFields.GetObjectValue(
                            "mContext.Landroid/content/Context;", this)
                            .Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // A zero handle for a null value writes Java null into mContext.
                IntPtr local_value =
                    JNIEnv.ToLocalJniHandle(value);
                try
                {
                    JniPeerMembers.InstanceFields.SetValue(
                        "mContext.Landroid/content/Context;", this,
                            new JniObjectReference(local_value));
                }
                finally
                {
                    // The local reference is deleted whether or not the write succeeded.
                    JNIEnv.DeleteLocalRef(local_value);
                }
            }
        }


        /// <summary>
        /// Exposes the JNI class handle resolved by _members, for code that needs the Java class of
        /// this type rather than an instance.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the runtime the one static member table, so every instance shares the cached class
        /// and method lookups for this Java type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// The runtime compares an instance against this class when it chooses between virtual and
        /// non-virtual dispatch. That comparison is what keeps a managed override from calling
        /// itself through Java without end.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The managed counterpart of ThresholdClass; an object whose runtime type differs from
        /// this is treated as a subclass.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; transfer tells the base
        /// class whether it now owns the reference and must release it.
        /// </summary>
        protected JobProxy14(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object through its one-argument constructor and binds this managed
        /// instance to it.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe JobProxy14(global::Android.Content.Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The handle is already set when this managed object is being created for a Java
            // object that exists already; returning here avoids constructing a second Java object.
            if (((global::Java.Lang.Object)(this)).Handle != IntPtr.Zero)
                return;

            try
            {
                // One argument slot on the stack; a null context is passed as a zero handle, which
                // Java receives as null.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // Passing the runtime type lets a managed subclass get an instance of its own Java
                // wrapper class instead of the base Java class. The cast to object selects
                // System.Object.GetType rather than the int-returning GetType(bool) of this class.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
                // Binding the handle before FinishCreateInstance lets any Java calls into
                // overrides during construction map back to this managed object.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
            }
            finally
            {
                // The context was passed as a raw handle, so it must stay reachable until the Java
                // constructor returns or the collector could free its Java peer mid-call.
                GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Same construction steps as the public constructor, with an extra log tag string passed
        /// to the two-argument Java constructor.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
        protected unsafe JobProxy14(global::Android.Content.Context context, string logTag) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early for an object that Java already created, so no second Java object is
            // made.
            if (((global::Java.Lang.Object)(this)).Handle != IntPtr.Zero)
                return;

            // Copies the managed string into a new Java string held by a local reference; a null
            // logTag gives a zero handle.
            IntPtr native_logTag = JNIEnv.NewString (logTag);
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
                __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // The Java string handle goes in the second slot, matching the order in the JNI
                // signature.
                __args [1] = new global::Java.Interop.JniArgumentValue (native_logTag);
                // The signature string must match a real Java constructor or the lookup fails at
                // run time.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;)V", this, __args);
            } finally {
                // Only a real handle is deleted; the zero handle from a null tag is skipped.
                // Deletion is safe here because the Java constructor has already run.
                if (native_logTag != IntPtr.Zero)
                    JNIEnv.DeleteLocalRef (native_logTag);
                // Keeps context alive until after the JNI call, for the same reason as in the
                // other constructor.
                GC.KeepAlive(context);
            }

        }

        /// <summary>
        /// Named in the Register attribute on AlarmManager; the runtime calls it when wiring Java's
        /// getAlarmManager to a managed override, and the delegate is built once and then reused.
        /// </summary>
        static Delegate GetGetAlarmManagerHandler ()
        {
            if (cb_getAlarmManager == null) {
                // JNINativeWrapper.CreateDelegate wraps the callback so that a managed exception
                // thrown inside it is handled by the runtime rather than crossing straight into
                // Java.
                cb_getAlarmManager = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAlarmManager);
            }
            
            return cb_getAlarmManager;
        }
        /// <summary>
        /// Entered from Java with the JNI environment and the Java this handle. DoNotTransfer is
        /// used because the handle belongs to the calling JNI frame, and the returned AlarmManager
        /// is converted into a new local reference for Java to receive.
        /// </summary>
        static IntPtr n_GetAlarmManager (IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<JobProxy14> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AlarmManager);
        }
        /// <summary>
        /// Calls Java's getAlarmManager; a subclass may override it, and Java then reaches the
        /// override through n_GetAlarmManager.
        /// </summary>
        protected virtual unsafe global::Android.App.AlarmManager AlarmManager {
            [Register ("getAlarmManager", "()Landroid/app/AlarmManager;", "GetGetAlarmManagerHandler")]
            get {
                // The name.signature pair is the key _members uses to find and cache the Java
                // method ID; it must match the Java method exactly.
                const string __id = "getAlarmManager.()Landroid/app/AlarmManager;";
                try {
                    // No arguments, so a null argument pointer is passed.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // The returned local reference is owned by the new wrapper, and a Java null
                    // comes back as null.
                    return global::Java.Lang.Object.GetObject<global::Android.App.AlarmManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }
        
        /// <summary>
        /// Lazily builds the cancel(int) callback delegate, in the same way as the other handlers.
        /// </summary>
        static Delegate GetCancel_IHandler ()
        {
            if (cb_cancel_I == null) {
                cb_cancel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_Cancel_I);
            }
            
            return cb_cancel_I;
        }
        /// <summary>
        /// The int job id arrives as a plain JNI value and needs no conversion before the managed
        /// Cancel is called.
        /// </summary>
        static void n_Cancel_I (IntPtr jnienv, IntPtr native__this, int jobId)
        {
            Java.Lang.Object.GetObject<JobProxy14> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Cancel (jobId);
        }

        /// <summary>
        /// Forwards the job id to Java's cancel(int); what cancelling does is decided by the Java
        /// method or a managed override.
        /// </summary>
        [Register("cancel", "(I)V", "GetCancel_IHandler")]
        public virtual unsafe void Cancel (int jobId)
        {
            const string __id = "cancel.(I)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // An int needs no reference handling, so there is no KeepAlive in finally.
                __args [0] = new JniArgumentValue (jobId);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
            }
        }

        /// <summary>
        /// Builds, once, the delegate through which Java reaches a managed override of
        /// createPendingIntentFlags.
        /// </summary>
        static Delegate GetCreatePendingIntentFlags_ZHandler ()
        {
            if (cb_createPendingIntentFlags_Z == null) {
                cb_createPendingIntentFlags_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_CreatePendingIntentFlags_Z);
            }
            
            return cb_createPendingIntentFlags_Z;
        }
        /// <summary>
        /// The JNI boolean arrives already converted to bool and is passed through unchanged.
        /// </summary>
        static int n_CreatePendingIntentFlags_Z (IntPtr jnienv, IntPtr native__this, bool repeating)
        {
            return Java.Lang.Object.GetObject<JobProxy14> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CreatePendingIntentFlags (repeating);
        }

        /// <summary>
        /// Returns the int that Java's createPendingIntentFlags computes from repeating, without
        /// changing it.
        /// </summary>
        [Register("createPendingIntentFlags", "(Z)I", "GetCreatePendingIntentFlags_ZHandler")]
        protected virtual unsafe int CreatePendingIntentFlags (bool repeating)
        {
            const string __id = "createPendingIntentFlags.(Z)I";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (repeating);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// Builds, once, the callback delegate for the (JobRequest, boolean) getPendingIntent
        /// overload.
        /// </summary>
        static Delegate GetGetPendingIntent_Lcom_evernote_android_job_patched_internal_JobRequest_ZHandler ()
        {
            if (cb_getPendingIntent_Lcom_evernote_android_job_patched_internal_JobRequest_Z == null) {
                cb_getPendingIntent_Lcom_evernote_android_job_patched_internal_JobRequest_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_GetPendingIntent_Lcom_evernote_android_job_patched_internal_JobRequest_Z);
            }
            
            return cb_getPendingIntent_Lcom_evernote_android_job_patched_internal_JobRequest_Z;
        }
        /// <summary>
        /// Wraps both incoming handles without taking ownership and returns the resulting
        /// PendingIntent as a new local reference, or zero when the override returns null.
        /// </summary>
        static IntPtr n_GetPendingIntent_Lcom_evernote_android_job_patched_internal_JobRequest_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_request, bool repeating)
        {
            JobProxy14 __this = Java.Lang.Object.GetObject<JobProxy14> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            JobRequest request = Java.Lang.Object.GetObject<JobRequest> (native_request, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle( __this.GetPendingIntent (request, repeating));
        }

        /// <summary>
        /// One of three getPendingIntent overloads; Java picks the method by the full signature in
        /// __id, so each overload binds to its own Java method.
        /// </summary>
        [Register("getPendingIntent", "(Lcom/evernote/android/job/patched/internal/JobRequest;Z)Landroid/app/PendingIntent;", "GetGetPendingIntent_Lcom_evernote_android_job_patched_internal_JobRequest_ZHandler")]
        protected virtual unsafe global::Android.App.PendingIntent GetPendingIntent (JobRequest request, bool repeating)
        {
            const string __id = "getPendingIntent.(Lcom/evernote/android/job/patched/internal/JobRequest;Z)Landroid/app/PendingIntent;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null request is sent to Java as null, and the Java method then decides how to
                // treat it.
                __args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
                __args [1] = new JniArgumentValue (repeating);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The caller gets a wrapper that owns the returned local reference.
                return global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps request reachable until Java has finished using its raw handle.
                GC.KeepAlive (request);
            }
        }

        /// <summary>
        /// Builds, once, the callback delegate for the (JobRequest, int) overload.
        /// </summary>
        static Delegate GetGetPendingIntent_Lcom_evernote_android_job_patched_internal_JobRequest_IHandler ()
        {
            if (cb_getPendingIntent_Lcom_evernote_android_job_patched_internal_JobRequest_I == null) {
                cb_getPendingIntent_Lcom_evernote_android_job_patched_internal_JobRequest_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_GetPendingIntent_Lcom_evernote_android_job_patched_internal_JobRequest_I);
            }
            
            return cb_getPendingIntent_Lcom_evernote_android_job_patched_internal_JobRequest_I;
        }
        /// <summary>
        /// Resolves this and the request from their handles, then hands the flags int straight to
        /// the managed overload.
        /// </summary>
        static IntPtr n_GetPendingIntent_Lcom_evernote_android_job_patched_internal_JobRequest_I (IntPtr jnienv, IntPtr native__this, IntPtr native_request, int flags)
        {
            JobProxy14 __this = Java.Lang.Object.GetObject<JobProxy14> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            JobRequest request = Java.Lang.Object.GetObject<JobRequest> (native_request, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle( __this.GetPendingIntent (request, flags));
        }

        /// <summary>
        /// Overload that takes explicit flags instead of a repeating switch; it forwards both
        /// values to Java unchanged.
        /// </summary>
        [Register("getPendingIntent", "(Lcom/evernote/android/job/patched/internal/JobRequest;I)Landroid/app/PendingIntent;", "GetGetPendingIntent_Lcom_evernote_android_job_patched_internal_JobRequest_IHandler")]
        protected virtual unsafe global::Android.App.PendingIntent GetPendingIntent (JobRequest request, int flags)
        {
            const string __id = "getPendingIntent.(Lcom/evernote/android/job/patched/internal/JobRequest;I)Landroid/app/PendingIntent;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
                __args [1] = new JniArgumentValue (flags);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the request alive for the length of the JNI call.
                GC.KeepAlive (request);
            }
        }

        /// <summary>
        /// Builds, once, the callback delegate for the (int, boolean, Bundle, int) overload.
        /// </summary>
        static Delegate GetGetPendingIntent_IZLandroid_os_Bundle_IHandler ()
        {
            if (cb_getPendingIntent_IZLandroid_os_Bundle_I == null) {
                cb_getPendingIntent_IZLandroid_os_Bundle_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZLI_L) n_GetPendingIntent_IZLandroid_os_Bundle_I);
            }
            
            return cb_getPendingIntent_IZLandroid_os_Bundle_I;
        }
        /// <summary>
        /// The Bundle handle is wrapped without ownership; a zero handle becomes a null Bundle.
        /// </summary>
        static IntPtr n_GetPendingIntent_IZLandroid_os_Bundle_I (IntPtr jnienv, IntPtr native__this, int jobId, bool exact, IntPtr native_transientExtras, int flags)
        {
            JobProxy14 __this = Java.Lang.Object.GetObject<JobProxy14> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.OS.Bundle transientExtras = Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_transientExtras, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle( __this.GetPendingIntent (jobId, exact, transientExtras, flags));
        }

        /// <summary>
        /// Overload keyed by a job id rather than a JobRequest. The four arguments go to Java in
        /// the order of the JNI signature: int, boolean, Bundle, int.
        /// </summary>
        [Register("getPendingIntent", "(IZLandroid/os/Bundle;I)Landroid/app/PendingIntent;", "GetGetPendingIntent_IZLandroid_os_Bundle_IHandler")]
        protected virtual unsafe global::Android.App.PendingIntent GetPendingIntent (int jobId, bool exact, global::Android.OS.Bundle transientExtras, int flags)
        {
            const string __id = "getPendingIntent.(IZLandroid/os/Bundle;I)Landroid/app/PendingIntent;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (jobId);
                __args [1] = new JniArgumentValue (exact);
                // A null transientExtras becomes Java null.
                __args [2] = new JniArgumentValue ((transientExtras == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transientExtras).Handle);
                __args [3] = new JniArgumentValue (flags);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Only transientExtras needs KeepAlive, because the other three arguments are
                // values rather than references.
                GC.KeepAlive (transientExtras);
            }
        }

        /// <summary>
        /// Builds, once, the callback delegate for getTriggerAtMillis.
        /// </summary>
        static Delegate GetGetTriggerAtMillis_Lcom_evernote_android_job_patched_internal_JobRequest_Handler ()
        {
            if (cb_getTriggerAtMillis_Lcom_evernote_android_job_patched_internal_JobRequest_ == null) {
                cb_getTriggerAtMillis_Lcom_evernote_android_job_patched_internal_JobRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_J) n_GetTriggerAtMillis_Lcom_evernote_android_job_patched_internal_JobRequest_);
            }
            
            return cb_getTriggerAtMillis_Lcom_evernote_android_job_patched_internal_JobRequest_;
        }
        /// <summary>
        /// Returns the override's long directly, because a JNI long maps to a C# long with no
        /// conversion.
        /// </summary>
        static long n_GetTriggerAtMillis_Lcom_evernote_android_job_patched_internal_JobRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
        {
            JobProxy14 __this = Java.Lang.Object.GetObject<JobProxy14> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            JobRequest request = Java.Lang.Object.GetObject<JobRequest> (native_request, JniHandleOwnership.DoNotTransfer);
            return __this.GetTriggerAtMillis (request);
        }

        /// <summary>
        /// Returns Java's 64-bit result through InvokeVirtualInt64Method, so no value is narrowed
        /// on the way.
        /// </summary>
        [Register("getTriggerAtMillis", "(Lcom/evernote/android/job/patched/internal/JobRequest;)J", "GetGetTriggerAtMillis_Lcom_evernote_android_job_patched_internal_JobRequest_Handler")]
        protected virtual unsafe long GetTriggerAtMillis (JobRequest request)
        {
            const string __id = "getTriggerAtMillis.(Lcom/evernote/android/job/patched/internal/JobRequest;)J";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
                return __rm;
            } finally {
                // Keeps the request alive until the Java call has returned.
                GC.KeepAlive (request);
            }
        }

        /// <summary>
        /// Builds, once, the callback delegate for getType(boolean).
        /// </summary>
        static Delegate GetGetType_ZHandler ()
        {
            if (cb_getType_Z == null) {
                cb_getType_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_I) n_GetType_Z);
            }
            
            return cb_getType_Z;
        }
        /// <summary>
        /// The override is found by its bool parameter, so this calls the bound GetType(bool) and
        /// not System.Object.GetType().
        /// </summary>
        static int n_GetType_Z (IntPtr jnienv, IntPtr native__this, bool wakeup)
        {
            return Java.Lang.Object.GetObject<JobProxy14> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetType (wakeup);
        }

        /// <summary>
        /// Named after Java's getType. It overloads System.Object.GetType() rather than replacing
        /// it, so callers who want the runtime type must use the form with no argument.
        /// </summary>
        [Register("getType", "(Z)I", "GetGetType_ZHandler")]
        protected virtual unsafe int GetType (bool wakeup)
        {
            const string __id = "getType.(Z)I";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (wakeup);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// Builds, once, the callback delegate for isPlatformJobScheduled.
        /// </summary>
        static Delegate GetIsPlatformJobScheduled_Lcom_evernote_android_job_patched_internal_JobRequest_Handler ()
        {
            if (cb_isPlatformJobScheduled_Lcom_evernote_android_job_patched_internal_JobRequest_ == null) {
                cb_isPlatformJobScheduled_Lcom_evernote_android_job_patched_internal_JobRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsPlatformJobScheduled_Lcom_evernote_android_job_patched_internal_JobRequest_);
            }
            
            return cb_isPlatformJobScheduled_Lcom_evernote_android_job_patched_internal_JobRequest_;
        }
        /// <summary>
        /// Returns the override's bool to Java as a JNI boolean.
        /// </summary>
        static bool n_IsPlatformJobScheduled_Lcom_evernote_android_job_patched_internal_JobRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
        {
            JobProxy14 __this = Java.Lang.Object.GetObject<JobProxy14> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            JobRequest request = Java.Lang.Object.GetObject<JobRequest> (native_request, JniHandleOwnership.DoNotTransfer);
            return __this.IsPlatformJobScheduled (request);
        }

        /// <summary>
        /// Asks Java whether the platform holds a scheduled job for this request; the answer comes
        /// only from the Java method or an override.
        /// </summary>
        [Register("isPlatformJobScheduled", "(Lcom/evernote/android/job/patched/internal/JobRequest;)Z", "GetIsPlatformJobScheduled_Lcom_evernote_android_job_patched_internal_JobRequest_Handler")]
        public virtual unsafe bool IsPlatformJobScheduled (JobRequest request)
        {
            const string __id = "isPlatformJobScheduled.(Lcom/evernote/android/job/patched/internal/JobRequest;)Z";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
                // The JNI boolean result is converted to a C# bool by InvokeVirtualBooleanMethod.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
                return __rm;
            } finally {
                GC.KeepAlive (request);
            }
        }

        /// <summary>
        /// Builds, once, the callback delegate for plantOneOff.
        /// </summary>
        static Delegate GetPlantOneOff_Lcom_evernote_android_job_patched_internal_JobRequest_Handler ()
        {
            if (cb_plantOneOff_Lcom_evernote_android_job_patched_internal_JobRequest_ == null) {
                cb_plantOneOff_Lcom_evernote_android_job_patched_internal_JobRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PlantOneOff_Lcom_evernote_android_job_patched_internal_JobRequest_);
            }
            
            return cb_plantOneOff_Lcom_evernote_android_job_patched_internal_JobRequest_;
        }
        /// <summary>
        /// Wraps the request without taking ownership, because the reference belongs to the calling
        /// JNI frame.
        /// </summary>
        static void n_PlantOneOff_Lcom_evernote_android_job_patched_internal_JobRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
        {
            JobProxy14 __this = Java.Lang.Object.GetObject<JobProxy14> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            JobRequest request = Java.Lang.Object.GetObject<JobRequest> (native_request, JniHandleOwnership.DoNotTransfer);
            __this.PlantOneOff (request);
        }

        /// <summary>
        /// Forwards a one-off request to Java's plantOneOff and returns nothing.
        /// </summary>
        [Register("plantOneOff", "(Lcom/evernote/android/job/patched/internal/JobRequest;)V", "GetPlantOneOff_Lcom_evernote_android_job_patched_internal_JobRequest_Handler")]
        public virtual unsafe void PlantOneOff (JobRequest request)
        {
            const string __id = "plantOneOff.(Lcom/evernote/android/job/patched/internal/JobRequest;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the request reachable until plantOneOff returns.
                GC.KeepAlive (request);
            }
        }

        /// <summary>
        /// Builds, once, the callback delegate for plantOneOffExact.
        /// </summary>
        static Delegate GetPlantOneOffExact_Lcom_evernote_android_job_patched_internal_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_Handler ()
        {
            if (cb_plantOneOffExact_Lcom_evernote_android_job_patched_internal_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_ == null) {
                cb_plantOneOffExact_Lcom_evernote_android_job_patched_internal_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_PlantOneOffExact_Lcom_evernote_android_job_patched_internal_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_);
            }
            
            return cb_plantOneOffExact_Lcom_evernote_android_job_patched_internal_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_;
        }
        /// <summary>
        /// All three incoming object handles are wrapped with DoNotTransfer, so the JNI frame stays
        /// their owner.
        /// </summary>
        static void n_PlantOneOffExact_Lcom_evernote_android_job_patched_internal_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_alarmManager, IntPtr native_pendingIntent)
        {
            JobProxy14 __this = Java.Lang.Object.GetObject<JobProxy14> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            JobRequest request = Java.Lang.Object.GetObject<JobRequest> (native_request, JniHandleOwnership.DoNotTransfer);
            global::Android.App.AlarmManager alarmManager = Java.Lang.Object.GetObject<global::Android.App.AlarmManager> (native_alarmManager, JniHandleOwnership.DoNotTransfer);
            global::Android.App.PendingIntent pendingIntent = Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_pendingIntent, JniHandleOwnership.DoNotTransfer);
            __this.PlantOneOffExact (request, alarmManager, pendingIntent);
        }

        /// <summary>
        /// Takes the AlarmManager and PendingIntent from the caller instead of fetching them, so a
        /// caller can pass values from the AlarmManager property and a GetPendingIntent overload.
        /// </summary>
        [Register("plantOneOffExact", "(Lcom/evernote/android/job/patched/internal/JobRequest;Landroid/app/AlarmManager;Landroid/app/PendingIntent;)V", "GetPlantOneOffExact_Lcom_evernote_android_job_patched_internal_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_Handler")]
        protected virtual unsafe void PlantOneOffExact (JobRequest request, global::Android.App.AlarmManager alarmManager, global::Android.App.PendingIntent pendingIntent)
        {
            const string __id = "plantOneOffExact.(Lcom/evernote/android/job/patched/internal/JobRequest;Landroid/app/AlarmManager;Landroid/app/PendingIntent;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // Each object argument becomes either its handle or zero for null, in signature
                // order: request, alarm manager, pending intent.
                __args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
                __args [1] = new JniArgumentValue ((alarmManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) alarmManager).Handle);
                __args [2] = new JniArgumentValue ((pendingIntent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pendingIntent).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // All three arguments were passed as raw handles, so each is kept alive until the
                // Java method returns.
                GC.KeepAlive (request);
                GC.KeepAlive (alarmManager);
                GC.KeepAlive (pendingIntent);
            }
        }

        /// <summary>
        /// Builds, once, the callback delegate for plantOneOffFlexSupport.
        /// </summary>
        static Delegate GetPlantOneOffFlexSupport_Lcom_evernote_android_job_patched_internal_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_Handler ()
        {
            if (cb_plantOneOffFlexSupport_Lcom_evernote_android_job_patched_internal_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_ == null) {
                cb_plantOneOffFlexSupport_Lcom_evernote_android_job_patched_internal_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_PlantOneOffFlexSupport_Lcom_evernote_android_job_patched_internal_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_);
            }
            
            return cb_plantOneOffFlexSupport_Lcom_evernote_android_job_patched_internal_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_;
        }
        /// <summary>
        /// Resolves the same three handles as the exact variant and forwards them to the managed
        /// override.
        /// </summary>
        static void n_PlantOneOffFlexSupport_Lcom_evernote_android_job_patched_internal_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_alarmManager, IntPtr native_pendingIntent)
        {
            JobProxy14 __this = Java.Lang.Object.GetObject<JobProxy14> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            JobRequest request = Java.Lang.Object.GetObject<JobRequest> (native_request, JniHandleOwnership.DoNotTransfer);
            global::Android.App.AlarmManager alarmManager = Java.Lang.Object.GetObject<global::Android.App.AlarmManager> (native_alarmManager, JniHandleOwnership.DoNotTransfer);
            global::Android.App.PendingIntent pendingIntent = Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_pendingIntent, JniHandleOwnership.DoNotTransfer);
            __this.PlantOneOffFlexSupport (request, alarmManager, pendingIntent);
        }

        /// <summary>
        /// Same argument shape as PlantOneOffExact, but bound to the Java method
        /// plantOneOffFlexSupport.
        /// </summary>
        [Register("plantOneOffFlexSupport", "(Lcom/evernote/android/job/patched/internal/JobRequest;Landroid/app/AlarmManager;Landroid/app/PendingIntent;)V", "GetPlantOneOffFlexSupport_Lcom_evernote_android_job_patched_internal_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_Handler")]
        protected virtual unsafe void PlantOneOffFlexSupport (JobRequest request, global::Android.App.AlarmManager alarmManager, global::Android.App.PendingIntent pendingIntent)
        {
            const string __id = "plantOneOffFlexSupport.(Lcom/evernote/android/job/patched/internal/JobRequest;Landroid/app/AlarmManager;Landroid/app/PendingIntent;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
                __args [1] = new JniArgumentValue ((alarmManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) alarmManager).Handle);
                __args [2] = new JniArgumentValue ((pendingIntent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pendingIntent).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps all three arguments reachable for the length of the call.
                GC.KeepAlive (request);
                GC.KeepAlive (alarmManager);
                GC.KeepAlive (pendingIntent);
            }
        }

        /// <summary>
        /// Builds, once, the callback delegate for plantOneOffInexact.
        /// </summary>
        static Delegate GetPlantOneOffInexact_Lcom_evernote_android_job_patched_internal_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_Handler ()
        {
            if (cb_plantOneOffInexact_Lcom_evernote_android_job_patched_internal_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_ == null) {
                cb_plantOneOffInexact_Lcom_evernote_android_job_patched_internal_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_PlantOneOffInexact_Lcom_evernote_android_job_patched_internal_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_);
            }
            
            return cb_plantOneOffInexact_Lcom_evernote_android_job_patched_internal_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_;
        }
        /// <summary>
        /// Resolves request, alarm manager and pending intent without ownership, then calls the
        /// managed override.
        /// </summary>
        static void n_PlantOneOffInexact_Lcom_evernote_android_job_patched_internal_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_alarmManager, IntPtr native_pendingIntent)
        {
            JobProxy14 __this = Java.Lang.Object.GetObject<JobProxy14> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            JobRequest request = Java.Lang.Object.GetObject<JobRequest> (native_request, JniHandleOwnership.DoNotTransfer);
            global::Android.App.AlarmManager alarmManager = Java.Lang.Object.GetObject<global::Android.App.AlarmManager> (native_alarmManager, JniHandleOwnership.DoNotTransfer);
            global::Android.App.PendingIntent pendingIntent = Java.Lang.Object.GetObject<global::Android.App.PendingIntent> (native_pendingIntent, JniHandleOwnership.DoNotTransfer);
            __this.PlantOneOffInexact (request, alarmManager, pendingIntent);
        }

        /// <summary>
        /// The third one-off variant; it differs from the other two only in the Java method it
        /// invokes.
        /// </summary>
        [Register("plantOneOffInexact", "(Lcom/evernote/android/job/patched/internal/JobRequest;Landroid/app/AlarmManager;Landroid/app/PendingIntent;)V", "GetPlantOneOffInexact_Lcom_evernote_android_job_patched_internal_JobRequest_Landroid_app_AlarmManager_Landroid_app_PendingIntent_Handler")]
        protected virtual unsafe void PlantOneOffInexact (JobRequest request, global::Android.App.AlarmManager alarmManager, global::Android.App.PendingIntent pendingIntent)
        {
            const string __id = "plantOneOffInexact.(Lcom/evernote/android/job/patched/internal/JobRequest;Landroid/app/AlarmManager;Landroid/app/PendingIntent;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
                __args [1] = new JniArgumentValue ((alarmManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) alarmManager).Handle);
                __args [2] = new JniArgumentValue ((pendingIntent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pendingIntent).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps all three arguments reachable for the length of the call.
                GC.KeepAlive (request);
                GC.KeepAlive (alarmManager);
                GC.KeepAlive (pendingIntent);
            }
        }

        /// <summary>
        /// Builds, once, the callback delegate for plantPeriodic.
        /// </summary>
        static Delegate GetPlantPeriodic_Lcom_evernote_android_job_patched_internal_JobRequest_Handler ()
        {
            if (cb_plantPeriodic_Lcom_evernote_android_job_patched_internal_JobRequest_ == null) {
                cb_plantPeriodic_Lcom_evernote_android_job_patched_internal_JobRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PlantPeriodic_Lcom_evernote_android_job_patched_internal_JobRequest_);
            }
            
            return cb_plantPeriodic_Lcom_evernote_android_job_patched_internal_JobRequest_;
        }
        /// <summary>
        /// Wraps the request handle without ownership before calling the override.
        /// </summary>
        static void n_PlantPeriodic_Lcom_evernote_android_job_patched_internal_JobRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
        {
            JobProxy14 __this = Java.Lang.Object.GetObject<JobProxy14> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            JobRequest request = Java.Lang.Object.GetObject<JobRequest> (native_request, JniHandleOwnership.DoNotTransfer);
            __this.PlantPeriodic (request);
        }

        /// <summary>
        /// Forwards a periodic request to Java's plantPeriodic.
        /// </summary>
        [Register("plantPeriodic", "(Lcom/evernote/android/job/patched/internal/JobRequest;)V", "GetPlantPeriodic_Lcom_evernote_android_job_patched_internal_JobRequest_Handler")]
        public virtual unsafe void PlantPeriodic (JobRequest request)
        {
            const string __id = "plantPeriodic.(Lcom/evernote/android/job/patched/internal/JobRequest;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the request alive until Java returns.
                GC.KeepAlive (request);
            }
        }

        /// <summary>
        /// Builds, once, the callback delegate for plantPeriodicFlexSupport.
        /// </summary>
        static Delegate GetPlantPeriodicFlexSupport_Lcom_evernote_android_job_patched_internal_JobRequest_Handler ()
        {
            if (cb_plantPeriodicFlexSupport_Lcom_evernote_android_job_patched_internal_JobRequest_ == null) {
                cb_plantPeriodicFlexSupport_Lcom_evernote_android_job_patched_internal_JobRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PlantPeriodicFlexSupport_Lcom_evernote_android_job_patched_internal_JobRequest_);
            }
            
            return cb_plantPeriodicFlexSupport_Lcom_evernote_android_job_patched_internal_JobRequest_;
        }
        /// <summary>
        /// Resolves this and the request, then calls the managed PlantPeriodicFlexSupport.
        /// </summary>
        static void n_PlantPeriodicFlexSupport_Lcom_evernote_android_job_patched_internal_JobRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
        {
            JobProxy14 __this = Java.Lang.Object.GetObject<JobProxy14> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            JobRequest request = Java.Lang.Object.GetObject<JobRequest> (native_request, JniHandleOwnership.DoNotTransfer);
            __this.PlantPeriodicFlexSupport (request);
        }

        /// <summary>
        /// Periodic counterpart bound to Java's plantPeriodicFlexSupport; it takes only the
        /// request.
        /// </summary>
        [Register("plantPeriodicFlexSupport", "(Lcom/evernote/android/job/patched/internal/JobRequest;)V", "GetPlantPeriodicFlexSupport_Lcom_evernote_android_job_patched_internal_JobRequest_Handler")]
        public virtual unsafe void PlantPeriodicFlexSupport (JobRequest request)
        {
            const string __id = "plantPeriodicFlexSupport.(Lcom/evernote/android/job/patched/internal/JobRequest;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the request alive until Java returns.
                GC.KeepAlive (request);
            }
        }

        /// <summary>
        /// The single member table that every accessor, constructor and invocation in this class
        /// uses; it ties the JNI class name to this managed type and caches the field and method
        /// IDs looked up by name and signature. It is set up before any static field of the class
        /// is first read, so its place at the end of the class has no effect.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evernote/android/job/patched/internal/v14/JobProxy14", typeof (JobProxy14));
    }
}
