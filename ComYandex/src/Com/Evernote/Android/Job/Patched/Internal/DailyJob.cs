/*
 * Lets .NET code use and subclass a Java job class through JNI. All class, method and field
 * lookups go through the shared _members table. Static methods pack their arguments into a
 * stackalloc'd JniArgumentValue array, call the matching Java static, and hold each passed wrapper
 * with GC.KeepAlive until the call returns. Java reaches the managed OnRunDailyJob through the
 * handler named in its Register attribute. The handler converts the handles, runs the subclass
 * override and hands back a local reference. OnRunJob is sealed and always runs the Java body, so
 * subclasses supply only OnRunDailyJob. The nested DailyJobResult wrapper reads its constants from
 * Java static fields.
 */
using System;
using Android.Runtime;
using Com.Evernote.Android.Job.Patched.Internal;
using Java.Interop;

namespace Com.Evernote.Android.Job.Patched.Internal
{
    [global::Android.Runtime.Register("com/evernote/android/job/patched/internal/DailyJob", DoNotGenerateAcw = true)]
    public abstract class DailyJob : Job
    {
        /// <summary>
        /// Every class_ref, method and field lookup in this type goes through this table. The class
        /// name and each "name.signature" string passed to it must match the Java class exactly, or
        /// the lookup fails at run time.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/evernote/android/job/patched/internal/DailyJob", typeof(DailyJob));
        internal static new IntPtr class_ref
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
            => _members;

        protected override IntPtr ThresholdClass
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        protected override global::System.Type ThresholdType
        {
            get => _members.ManagedPeerType;
        }

        /// <summary>
        /// The runtime uses this constructor to wrap a Java object that already exists; transfer
        /// tells the base class whether the wrapper takes over the given reference.
        /// </summary>
        protected DailyJob(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe DailyJob() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A subclass construction path may already have attached a Java peer, leaving Handle
            // non-zero. Creating a second Java instance here would leave that first peer without a
            // wrapper.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // GetType() passes the runtime type, so a managed subclass gets a Java peer of its
                // own type rather than this abstract one. The order is fixed: allocate, bind the
                // handle with SetHandle, then run the Java constructor in FinishCreateInstance.
                var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                // TransferLocalRef gives this wrapper ownership of the local reference, so it must
                // not be deleted anywhere else.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Stays null until the first handler call; the marshalling delegate is then built once and
        /// reused for every later callback.
        /// </summary>
        static Delegate? cb_onRunDailyJob_Lcom_evernote_android_job_patched_internal_Job_Params_;
#pragma warning disable 0169
        /// <summary>
        /// Returns the delegate the runtime binds to the Java onRunDailyJob method, building it on
        /// first use; managed code does not call this method directly.
        /// </summary>
        static Delegate GetOnRunDailyJob_Lcom_evernote_android_job_patched_internal_Job_Params_Handler()
        {
            if (cb_onRunDailyJob_Lcom_evernote_android_job_patched_internal_Job_Params_ == null)
                cb_onRunDailyJob_Lcom_evernote_android_job_patched_internal_Job_Params_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_OnRunDailyJob_Lcom_evernote_android_job_patched_internal_Job_Params_));
            return cb_onRunDailyJob_Lcom_evernote_android_job_patched_internal_Job_Params_;
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register("onRunDailyJob", "(Lcom/evernote/android/job/patched/internal/Job$Params;)Lcom/evernote/android/job/patched/internal/DailyJob$DailyJobResult;", "GetOnRunDailyJob_Lcom_evernote_android_job_patched_internal_Job_Params_Handler")]
        protected abstract global::Com.Evernote.Android.Job.Patched.Internal.DailyJob.DailyJobResult? OnRunDailyJob(global::Com.Evernote.Android.Job.Patched.Internal.Job.Params? p0);

        /// <summary>
        /// Entry point for Java calls to onRunDailyJob. Both incoming handles are borrowed
        /// (DoNotTransfer), so neither is released here. The receiver is resolved to its managed
        /// subclass instance and its OnRunDailyJob override runs. The result goes back as a new
        /// local reference; a null result becomes a null handle.
        /// </summary>
        static IntPtr n_OnRunDailyJob_Lcom_evernote_android_job_patched_internal_Job_Params_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.DailyJob>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A null native_p0 gives a null Params, which the override must accept.
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.Job.Params>(native_p0, JniHandleOwnership.DoNotTransfer);
            var __ret = __this.OnRunDailyJob(p0);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__ret);
        }

        /// <summary>
        /// Sealed, so subclasses cannot replace this entry point and put their per-run logic in
        /// OnRunDailyJob instead.
        /// </summary>
        [global::Android.Runtime.Register("onRunJob", "(Lcom/evernote/android/job/patched/internal/Job$Params;)Lcom/evernote/android/job/patched/internal/Job$Result;", "")]
        protected sealed override unsafe global::Com.Evernote.Android.Job.Patched.Internal.Job.Result? OnRunJob(global::Com.Evernote.Android.Job.Patched.Internal.Job.Params? @params)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(@params == null ? IntPtr.Zero : ((global::Java.Lang.Object)@params).Handle);
                // The call is non-virtual, so the Java class's own onRunJob body runs whatever the
                // runtime subclass is and never dispatches back into this managed override.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("onRunJob.(Lcom/evernote/android/job/patched/internal/Job$Params;)Lcom/evernote/android/job/patched/internal/Job$Result;", this, __args);
                // The Java result arrives as a local reference that GetObject takes over; a null
                // reference comes back as null.
                return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.Job.Result>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the params wrapper, and with it the handle placed in __args, alive until
                // the JNI call has finished.
                GC.KeepAlive(@params);
            }
        }

        /// <summary>
        /// Passes the builder and both long values straight to the Java static schedule and returns
        /// its int unchanged. No range or ordering check on startMs and endMs happens on the
        /// managed side. A null builder reaches Java as a null reference.
        /// </summary>
        [global::Android.Runtime.Register("schedule", "(Lcom/evernote/android/job/patched/internal/JobRequest$Builder;JJ)I", "")]
        public static unsafe int Schedule(global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.Builder? baseBuilder, long startMs, long endMs)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(baseBuilder == null ? IntPtr.Zero : ((global::Java.Lang.Object)baseBuilder).Handle);
                // Both longs travel as JNI jlong values, matching the two J entries in the
                // signature; for example 3600000 arrives in Java as the same 64-bit value.
                __args[1] = new JniArgumentValue(startMs);
                __args[2] = new JniArgumentValue(endMs);
                return _members.StaticMethods.InvokeInt32Method("schedule.(Lcom/evernote/android/job/patched/internal/JobRequest$Builder;JJ)I", __args);
            }
            finally
            {
                GC.KeepAlive(baseBuilder);
            }
        }

        /// <summary>
        /// Takes the same three arguments as Schedule but calls the void Java scheduleAsync, so no
        /// result comes back to the caller.
        /// </summary>
        [global::Android.Runtime.Register("scheduleAsync", "(Lcom/evernote/android/job/patched/internal/JobRequest$Builder;JJ)V", "")]
        public static unsafe void ScheduleAsync(global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.Builder? baseBuilder, long startMs, long endMs)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(baseBuilder == null ? IntPtr.Zero : ((global::Java.Lang.Object)baseBuilder).Handle);
                __args[1] = new JniArgumentValue(startMs);
                __args[2] = new JniArgumentValue(endMs);
                _members.StaticMethods.InvokeVoidMethod("scheduleAsync.(Lcom/evernote/android/job/patched/internal/JobRequest$Builder;JJ)V", __args);
            }
            finally
            {
                GC.KeepAlive(baseBuilder);
            }
        }

        /// <summary>
        /// Adds a callback as the fourth JNI argument; a null callback is sent as a null reference,
        /// not rejected here.
        /// </summary>
        [global::Android.Runtime.Register("scheduleAsync", "(Lcom/evernote/android/job/patched/internal/JobRequest$Builder;JJLcom/evernote/android/job/patched/internal/JobRequest$JobScheduledCallback;)V", "")]
        public static unsafe void ScheduleAsync(global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.Builder? baseBuilder, long startMs, long endMs, global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.IJobScheduledCallback callback)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(baseBuilder == null ? IntPtr.Zero : ((global::Java.Lang.Object)baseBuilder).Handle);
                __args[1] = new JniArgumentValue(startMs);
                __args[2] = new JniArgumentValue(endMs);
                __args[3] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((global::Java.Lang.Object)callback).Handle);
                _members.StaticMethods.InvokeVoidMethod("scheduleAsync.(Lcom/evernote/android/job/patched/internal/JobRequest$Builder;JJLcom/evernote/android/job/patched/internal/JobRequest$JobScheduledCallback;)V", __args);
            }
            finally
            {
                // Both wrappers whose handles sit in __args must outlive the JNI call, so each
                // gets its own KeepAlive.
                GC.KeepAlive(baseBuilder);
                GC.KeepAlive(callback);
            }
        }

        /// <summary>
        /// Passes only the builder to the Java static startNowOnce and returns its int result
        /// unchanged.
        /// </summary>
        [global::Android.Runtime.Register("startNowOnce", "(Lcom/evernote/android/job/patched/internal/JobRequest$Builder;)I", "")]
        public static unsafe int StartNowOnce(global::Com.Evernote.Android.Job.Patched.Internal.JobRequest.Builder? baseBuilder)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(baseBuilder == null ? IntPtr.Zero : ((global::Java.Lang.Object)baseBuilder).Handle);
                return _members.StaticMethods.InvokeInt32Method("startNowOnce.(Lcom/evernote/android/job/patched/internal/JobRequest$Builder;)I", __args);
            }
            finally
            {
                GC.KeepAlive(baseBuilder);
            }
        }

        /// <summary>
        /// Managed view of a Java enum. Its constructor is internal, so outside this assembly
        /// instances come only from ValueOf, Values and the two static properties, each backed by a
        /// Java call.
        /// </summary>
        [global::Android.Runtime.Register("com/evernote/android/job/patched/internal/DailyJob$DailyJobResult", DoNotGenerateAcw = true)]
        public sealed class DailyJobResult : global::Java.Lang.Enum
        {
            static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/evernote/android/job/patched/internal/DailyJob$DailyJobResult", typeof(DailyJobResult));
            internal new static IntPtr class_ref
            {
                get => _members.JniPeerType.PeerReference.Handle;
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers
                => _members;

            protected override IntPtr ThresholdClass
            {
                get => _members.JniPeerType.PeerReference.Handle;
            }

            protected override global::System.Type ThresholdType
            {
                get => _members.ManagedPeerType;
            }

            internal DailyJobResult(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/evernote/android/job/patched/internal/DailyJob$DailyJobResult;", "")]
            public static unsafe global::Com.Evernote.Android.Job.Patched.Internal.DailyJob.DailyJobResult ValueOf(string name)
            {
                // The name becomes a new Java string local reference. The finally block deletes it
                // even when valueOf throws, for example on a name with no matching constant.
                IntPtr native_name = JNIEnv.NewString(name);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_name);
                    var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/evernote/android/job/patched/internal/DailyJob$DailyJobResult;", __args);
                    // The returned local reference is taken over by the wrapper; the result is
                    // marked non-null with the null-forgiving operator.
                    return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.DailyJob.DailyJobResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_name);
                }
            }

            [global::Android.Runtime.Register("values", "()[Lcom/evernote/android/job/patched/internal/DailyJob$DailyJobResult;", "")]
            public static unsafe global::Com.Evernote.Android.Job.Patched.Internal.DailyJob.DailyJobResult[] Values()
            {
                // With no arguments, null is passed in place of an argument array.
                var __rm = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/evernote/android/job/patched/internal/DailyJob$DailyJobResult;", null);
                // GetArray takes over the local array reference and converts each element to a
                // DailyJobResult wrapper.
                return (global::Com.Evernote.Android.Job.Patched.Internal.DailyJob.DailyJobResult[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Evernote.Android.Job.Patched.Internal.DailyJob.DailyJobResult));
            }

            [global::Android.Runtime.Register("CANCEL")]
            public static global::Com.Evernote.Android.Job.Patched.Internal.DailyJob.DailyJobResult Cancel
            {
                get
                {
                    // The identifier joins the field name and its JNI type after a dot, the same
                    // "name.signature" form used for the methods above.
                    const string __id = "CANCEL.Lcom/evernote/android/job/patched/internal/DailyJob$DailyJobResult;";

                    // Each read of this property fetches the Java static field again through JNI;
                    // nothing is cached on the managed side.
                    var __rm = _members.StaticFields.GetObjectValue(__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.DailyJob.DailyJobResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }

            [global::Android.Runtime.Register("SUCCESS")]
            public static global::Com.Evernote.Android.Job.Patched.Internal.DailyJob.DailyJobResult Success
            {
                get
                {
                    // Same lookup as Cancel, only for the SUCCESS field.
                    const string __id = "SUCCESS.Lcom/evernote/android/job/patched/internal/DailyJob$DailyJobResult;";

                    var __rm = _members.StaticFields.GetObjectValue(__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.DailyJob.DailyJobResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }
        }
    }
}
