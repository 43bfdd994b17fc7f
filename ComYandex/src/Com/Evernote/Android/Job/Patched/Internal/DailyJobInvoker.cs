/*
 * Lets managed code hold a Java DailyJob whose concrete class has no managed subclass. Such a
 * handle is wrapped in this class, and OnRunDailyJob is forwarded back into Java. The wrapper
 * reuses DailyJob's Java class name but keeps its own member table.
 */
using System;
using Android.Runtime;
using Com.Evernote.Android.Job.Patched.Internal;
using Java.Interop;

namespace Com.Evernote.Android.Job.Patched.Internal
{
    /// <summary>
    /// Registers the same Java class as DailyJob and generates no Java wrapper, so this type can
    /// only wrap Java objects that already exist.
    /// </summary>
    [global::Android.Runtime.Register("com/evernote/android/job/patched/internal/DailyJob", DoNotGenerateAcw = true)]
    internal class DailyJobInvoker : DailyJob
    {
        /// <summary>
        /// Wraps an existing handle. Whether this wrapper owns the reference depends on transfer,
        /// exactly as in the protected DailyJob constructor it chains to.
        /// </summary>
        public DailyJobInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>
        /// Uses typeof(DailyJobInvoker) so that member lookup treats this class as the managed type
        /// for the abstract Java class.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/evernote/android/job/patched/internal/DailyJob", typeof(DailyJobInvoker));
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
            => _members;

        protected override global::System.Type ThresholdType
        {
            get => _members.ManagedPeerType;
        }

        /// <summary>
        /// Forwards the abstract method to whatever Java subclass implements it.
        /// </summary>
        [global::Android.Runtime.Register("onRunDailyJob", "(Lcom/evernote/android/job/patched/internal/Job$Params;)Lcom/evernote/android/job/patched/internal/DailyJob$DailyJobResult;", "GetOnRunDailyJob_Lcom_evernote_android_job_patched_internal_Job_Params_Handler")]
        protected override unsafe global::Com.Evernote.Android.Job.Patched.Internal.DailyJob.DailyJobResult? OnRunDailyJob(global::Com.Evernote.Android.Job.Patched.Internal.Job.Params? p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null Params is sent as a zero handle, which the Java method receives as null.
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // InvokeAbstractObjectMethod dispatches virtually, so the Java subclass's
                // onRunDailyJob runs rather than the abstract declaration.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("onRunDailyJob.(Lcom/evernote/android/job/patched/internal/Job$Params;)Lcom/evernote/android/job/patched/internal/DailyJob$DailyJobResult;", this, __args);
                // The local reference returned by Java is handed to the wrapper. A null result
                // from the Java subclass comes back as a null DailyJobResult.
                return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.DailyJob.DailyJobResult>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }
    }
}
