/*
 * Exposes two Java interfaces of the job library to managed code, JobCreator and JobProxy,
 * together with classes nested in them. These are an abstract broadcast receiver whose
 * addJobCreator hook can be written in C#, a wrapper for Java receivers that have no managed
 * subclass, and a sealed wrapper over JobProxy$Common's constructor and helpers. Calls into Java
 * put raw handles and primitives in a stack argument block, look the method up in the class's
 * static member table by name and JNI signature, and keep the managed arguments alive until the
 * call returns. Calls from Java to addJobCreator go through a cached delegate to n_AddJobCreator,
 * which wraps the incoming references without owning them and then calls the managed override.
 * Constructors create Java objects in two steps with the handle bound in between, and returned
 * objects are wrapped so that they own their local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evernote.Android.Job.Patched.Internal
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/interface[@name='JobCreator']"
    [Register("com/evernote/android/job/patched/internal/JobCreator", "", "Com.Evernote.Android.Job.Patched.Internal.IJobCreatorInvoker")]
    public partial interface IJobCreator : IJavaObject, IDisposable, IJavaPeerable
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/interface[@name='JobCreator']/method[@name='create' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("create", "(Ljava/lang/String;)Lcom/evernote/android/job/patched/internal/Job;", "GetCreate_Ljava_lang_String_Handler:Com.Evernote.Android.Job.Patched.Internal.IJobCreatorInvoker, AppAndroidYandexMapLite")]
        global::Com.Evernote.Android.Job.Patched.Internal.Job? Create(string p0);

        // Metadata.xml XPath class reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/interface[@name='JobCreator']/class[@name='AddJobCreatorReceiver']"
        [Register("com/evernote/android/job/patched/internal/JobCreator$AddJobCreatorReceiver", DoNotGenerateAcw = true)]
        public abstract partial class AddJobCreatorReceiver : global::Android.Content.BroadcastReceiver
        {

            // This method is Mono-specific, for explicit interface handling purposes.
            static Delegate? cb_addJobCreator_Landroid_content_Context_Lcom_evernote_android_job_patched_internal_JobManager_;
            /// <summary>
            /// The delegate is cached so repeated registration returns the same instance and it is
            /// not collected while Java can still call it.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Per platform binder.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046", Justification = "Per platform binder.")]

            // Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/interface[@name='JobCreator']/class[@name='AddJobCreatorReceiver']/method[@name='addJobCreator' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.evernote.android.job.patched.internal.JobManager']]"
            [Register("addJobCreator", "(Landroid/content/Context;Lcom/evernote/android/job/patched/internal/JobManager;)V", "GetAddJobCreator_Landroid_content_Context_Lcom_evernote_android_job_patched_internal_JobManager_Handler")]
            protected abstract void AddJobCreator(global::Android.Content.Context? p0, global::Com.Evernote.Android.Job.Patched.Internal.JobManager? p1);

            /// <summary>
            /// Hides the inherited class_ref and gives the JNI class handle of
            /// JobCreator$AddJobCreatorReceiver, taken from this class's own member table.
            /// </summary>
            internal static new IntPtr class_ref
            {
                // Each read goes through _members, which resolves the Java class when the member
                // table is first used.
                get
                {
                    // This is the same handle that ThresholdClass returns below, so both refer to
                    // one Java class.
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// These attributes only hide the member from editors and the debugger. They have no
            /// effect on how the binding runs.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0051:Remove unused private members", Justification = "Referenced from generated code.")]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]

            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                // Returns the receiver's member table, so every method and constructor lookup in
                // this class is resolved against JobCreator$AddJobCreatorReceiver.
                get
                {
                    // Managed subclasses do not override this, so they share the same table and
                    // the same cached method IDs.
                    return _members;
                }
            }

            /// <summary>
            /// ThresholdClass is paired with ThresholdType to decide whether a call on a managed
            /// subclass has to bypass Java virtual dispatch.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                // The value is a class handle held by the member table, not a new reference, so
                // callers must not delete it.
                get
                {
                    // The invoker class below does not override this, so it inherits this handle
                    // for the same Java class.
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// ThresholdType reports the managed type bound to this Java class, which is
            /// typeof(AddJobCreatorReceiver) as passed to the member table.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                // A managed subclass whose type differs from this value counts as a user subclass.
                get
                {
                    // ManagedPeerType comes from the second argument of the XAPeerMembers
                    // constructor at the end of the class.
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Runtime constructor for wrapping an existing Java receiver; ownership follows the
            /// transfer argument.
            /// </summary>
            protected AddJobCreatorReceiver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// The suppressions concern trimming. The constructor itself is the public
            /// parameterless entry point for managed subclasses that implement AddJobCreator.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "XA has a binding fixup which preserves .ctor in subclasses.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2072", Justification = "ThresholdType is safe")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046", Justification = "Since the type can't be final, we allow the constructor to be preserved. Type is System.Object, which is preserved")]
            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/interface[@name='JobCreator']/class[@name='AddJobCreatorReceiver']/constructor[@name='JobCreator.AddJobCreatorReceiver' and count(parameter)=0]"
            [Register(".ctor", "()V", "")]
            public unsafe AddJobCreatorReceiver() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A subclass created from Java already has a handle set, so no second Java object
                // is created.
                if (Handle != IntPtr.Zero)
                    return;

                // The Java instance is created in two phases: allocate with the managed type, bind
                // the handle, then run the Java constructor with this peer attached.
                var __o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                // TransferLocalRef hands the local reference from StartCreateInstance to this
                // peer, so the code must not delete it separately.
                SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
                // Uses the same "()V" signature as the allocation step. Passing this runs the Java
                // constructor on the instance that was just bound.
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }

            /// <summary>
            /// Called by the runtime to register the native callback for addJobCreator; lazily
            /// creates and caches the marshalling delegate.
            /// </summary>
            static Delegate GetAddJobCreator_Landroid_content_Context_Lcom_evernote_android_job_patched_internal_JobManager_Handler()
            {
                // On the first call, this turns the static n_AddJobCreator method into a delegate
                // through JNINativeWrapper.CreateDelegate and stores it in the static field
                // declared above.
                if (cb_addJobCreator_Landroid_content_Context_Lcom_evernote_android_job_patched_internal_JobManager_ == null)
                    cb_addJobCreator_Landroid_content_Context_Lcom_evernote_android_job_patched_internal_JobManager_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_AddJobCreator_Landroid_content_Context_Lcom_evernote_android_job_patched_internal_JobManager_);
                // Every later call returns the stored instance without creating a new delegate.
                return cb_addJobCreator_Landroid_content_Context_Lcom_evernote_android_job_patched_internal_JobManager_;
            }

            /// <summary>
            /// Entry point from Java. DoNotTransfer is used because the references belong to the
            /// Java caller for the duration of the call.
            /// </summary>
            static void n_AddJobCreator_Landroid_content_Context_Lcom_evernote_android_job_patched_internal_JobManager_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
            {
                // Finds, or creates, the managed peer for the Java receiver being called. When
                // that receiver was built from a managed subclass, the peer is that subclass
                // instance, so the override runs.
                global::Com.Evernote.Android.Job.Patched.Internal.IJobCreator.AddJobCreatorReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.IJobCreator.AddJobCreatorReceiver>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                // A zero handle gives a null Context here, which matches the nullable parameter of
                // AddJobCreator.
                global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_p0, JniHandleOwnership.DoNotTransfer);
                // The JobManager is wrapped the same way, without taking ownership, and is null
                // when Java passes null.
                global::Com.Evernote.Android.Job.Patched.Internal.JobManager? p1 = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobManager>(native_p1, JniHandleOwnership.DoNotTransfer);
                // Dispatches to the managed override, which is where subclasses register their job
                // creators.
                __this.AddJobCreator(p0, p1);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/interface[@name='JobCreator']/class[@name='AddJobCreatorReceiver']/method[@name='onReceive' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.content.Intent']]"
            [Register("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "")]
            public sealed override unsafe void OnReceive(global::Android.Content.Context? context, global::Android.Content.Intent? intent)
            {
                // Calls the Java implementation non-virtually; OnReceive is sealed so subclasses
                // customize through AddJobCreator only.
                try
                {
                    // Two slots hold the Java parameters in signature order: Context first, then
                    // Intent.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                    // Null arguments are passed as a zero handle, which Java receives as null.
                    __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                    // Slot order has to follow the
                    // "(Landroid/content/Context;Landroid/content/Intent;)V" signature. Swapping
                    // the two slots would send Java a value of the wrong type.
                    __args[1] = new JniArgumentValue((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object)intent).Handle);
                    // The lookup key is the method name and its JNI signature joined by a dot. The
                    // member table caches the resolved method ID after the first call.
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("onReceive.(Landroid/content/Context;Landroid/content/Intent;)V", this, __args);
                }
                finally
                {
                    // Keeps the managed wrappers alive until the native call returns so their
                    // handles stay valid.
                    global::System.GC.KeepAlive(context);
                    // KeepAlive calls run in the finally block, so the arguments stay reachable
                    // even when the Java call throws.
                    global::System.GC.KeepAlive(intent);
                }
            }

            /// <summary>
            /// Static readonly initializers run when the type is initialized, before any static
            /// member is used, so placing this field last does not leave it null for class_ref or
            /// the constructors.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/evernote/android/job/patched/internal/JobCreator$AddJobCreatorReceiver", typeof(AddJobCreatorReceiver));
        }

        /// <summary>
        /// Wraps Java-side AddJobCreatorReceiver instances whose concrete type has no managed
        /// subclass.
        /// </summary>
        [global::Android.Runtime.Register("com/evernote/android/job/patched/internal/JobCreator$AddJobCreatorReceiver", DoNotGenerateAcw = true)]
        internal class AddJobCreatorReceiverInvoker : global::Com.Evernote.Android.Job.Patched.Internal.IJobCreator.AddJobCreatorReceiver
        {

            /// <summary>
            /// The runtime uses this to wrap a Java receiver whose concrete class has no managed
            /// counterpart. Ownership follows transfer.
            /// </summary>
            public AddJobCreatorReceiverInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

            /// <summary>
            /// Overridden so that lookups from the invoker go through its own table rather than the
            /// base class's.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                // The table is keyed to the same Java class as the base, so method IDs resolve
                // against JobCreator$AddJobCreatorReceiver.
                get
                {
                    // Returns the invoker table declared at the end of this class.
                    return _members;
                }
            }


            /// <summary>
            /// Only ThresholdType is overridden. ThresholdClass is inherited from
            /// AddJobCreatorReceiver, which already gives the same Java class handle.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                // This is typeof(AddJobCreatorReceiverInvoker), because that type was passed to
                // this class's member table.
                get
                {
                    // Because ThresholdType matches the invoker's own type, the runtime does not
                    // treat the invoker as a user subclass when it chooses how to dispatch.
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Trimming suppression for the override below. It does not change how the call reaches
            /// Java.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046", Justification = "Per platform binder.")]

            // Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/interface[@name='JobCreator']/class[@name='AddJobCreatorReceiver']/method[@name='addJobCreator' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.evernote.android.job.patched.internal.JobManager']]"
            [Register("addJobCreator", "(Landroid/content/Context;Lcom/evernote/android/job/patched/internal/JobManager;)V", "GetAddJobCreator_Landroid_content_Context_Lcom_evernote_android_job_patched_internal_JobManager_Handler")]
            protected override unsafe void AddJobCreator(global::Android.Content.Context? p0, global::Com.Evernote.Android.Job.Patched.Internal.JobManager? p1)
            {
                // The try block makes sure the KeepAlive calls in finally run even if the Java
                // addJobCreator throws.
                try
                {
                    // The argument block has two entries, one for the Context and one for the
                    // JobManager, matching the JNI signature's parameter order.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                    // A null Context becomes a zero handle, which Java receives as null.
                    __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                    // A null JobManager is passed the same way, as a zero handle.
                    __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                    // The abstract invoke performs a virtual Java call, reaching whatever concrete
                    // Java implementation backs this handle.
                    _members.InstanceMethods.InvokeAbstractVoidMethod("addJobCreator.(Landroid/content/Context;Lcom/evernote/android/job/patched/internal/JobManager;)V", this, __args);
                }
                finally
                {
                    // Keeps the arguments reachable until the Java call has finished using their
                    // handles.
                    global::System.GC.KeepAlive(p0);
                    // p1's handle is in the argument block, so the JobManager wrapper also has to
                    // outlive the call.
                    global::System.GC.KeepAlive(p1);
                }
            }

            /// <summary>
            /// This table uses the same Java class name as the base class but records the invoker
            /// as the managed peer type, which ThresholdType above reads.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/evernote/android/job/patched/internal/JobCreator$AddJobCreatorReceiver", typeof(AddJobCreatorReceiverInvoker));
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/interface[@name='JobCreator']/field[@name='ACTION_ADD_JOB_CREATOR']"
        [Register("ACTION_ADD_JOB_CREATOR")]
        public const string ActionAddJobCreator = (string)"com.evernote.android.job.patched.internal.ADD_JOB_CREATOR";
    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/interface[@name='JobProxy']"
    [Register("com/evernote/android/job/patched/internal/JobProxy", "", "Com.Evernote.Android.Job.Patched.Internal.IJobProxyInvoker")]
    public partial interface IJobProxy : IJavaObject, IDisposable, IJavaPeerable
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/interface[@name='JobProxy']/method[@name='cancel' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register("cancel", "(I)V", "GetCancel_IHandler:Com.Evernote.Android.Job.Patched.Internal.IJobProxyInvoker, AppAndroidYandexMapLite")]
        void Cancel(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/interface[@name='JobProxy']/method[@name='isPlatformJobScheduled' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.patched.internal.JobRequest']]"
        [Register("isPlatformJobScheduled", "(Lcom/evernote/android/job/patched/internal/JobRequest;)Z", "GetIsPlatformJobScheduled_Lcom_evernote_android_job_patched_internal_JobRequest_Handler:Com.Evernote.Android.Job.Patched.Internal.IJobProxyInvoker, AppAndroidYandexMapLite")]
        bool IsPlatformJobScheduled(global::Com.Evernote.Android.Job.Patched.Internal.JobRequest? p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/interface[@name='JobProxy']/method[@name='plantOneOff' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.patched.internal.JobRequest']]"
        [Register("plantOneOff", "(Lcom/evernote/android/job/patched/internal/JobRequest;)V", "GetPlantOneOff_Lcom_evernote_android_job_patched_internal_JobRequest_Handler:Com.Evernote.Android.Job.Patched.Internal.IJobProxyInvoker, AppAndroidYandexMapLite")]
        void PlantOneOff(global::Com.Evernote.Android.Job.Patched.Internal.JobRequest? p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/interface[@name='JobProxy']/method[@name='plantPeriodic' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.patched.internal.JobRequest']]"
        [Register("plantPeriodic", "(Lcom/evernote/android/job/patched/internal/JobRequest;)V", "GetPlantPeriodic_Lcom_evernote_android_job_patched_internal_JobRequest_Handler:Com.Evernote.Android.Job.Patched.Internal.IJobProxyInvoker, AppAndroidYandexMapLite")]
        void PlantPeriodic(global::Com.Evernote.Android.Job.Patched.Internal.JobRequest? p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/interface[@name='JobProxy']/method[@name='plantPeriodicFlexSupport' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.patched.internal.JobRequest']]"
        [Register("plantPeriodicFlexSupport", "(Lcom/evernote/android/job/patched/internal/JobRequest;)V", "GetPlantPeriodicFlexSupport_Lcom_evernote_android_job_patched_internal_JobRequest_Handler:Com.Evernote.Android.Job.Patched.Internal.IJobProxyInvoker, AppAndroidYandexMapLite")]
        void PlantPeriodicFlexSupport(global::Com.Evernote.Android.Job.Patched.Internal.JobRequest? p0);

        // Metadata.xml XPath class reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/interface[@name='JobProxy']/class[@name='Common']"
        [Register("com/evernote/android/job/patched/internal/JobProxy$Common", DoNotGenerateAcw = true)]
        public sealed partial class Common : global::Java.Lang.Object
        {
            /// <summary>
            /// Gives the JNI class handle for JobProxy$Common through this class's own member
            /// table, hiding the inherited class_ref.
            /// </summary>
            internal static new IntPtr class_ref
            {
                // The handle comes from the member table on each read. No separate field stores
                // it.
                get
                {
                    // The member table owns this class handle, so callers must not release it.
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// The attributes only affect tooling. The property gives the member table used by
            /// every call in Common.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("CodeQuality", "IDE0051:Remove unused private members", Justification = "Referenced from generated code.")]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]

            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                // Overridden so that Common's static and instance calls resolve against
                // JobProxy$Common rather than java/lang/Object.
                get
                {
                    // Returns the static table declared at the end of this class.
                    return _members;
                }
            }

            /// <summary>
            /// Common is sealed, so no managed subclass can exist, and ThresholdClass and
            /// ThresholdType only identify this one class.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                // The handle is shared with class_ref above.
                get
                {
                    // Both values are read from the same member table.
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// The managed peer type is typeof(Common), as given to XAPeerMembers.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                // The runtime compares this with the instance's own type, which for a sealed class
                // is always Common.
                get
                {
                    // Comes from the second argument of the member table's constructor.
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Internal, so only code in this assembly, including the runtime's wrapping of
            /// returned Java objects, can wrap an existing JobProxy$Common handle.
            /// </summary>
            internal Common(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// These attributes are trimming suppressions only. The public constructor after them
            /// creates a new Java JobProxy$Common from a Service, a JobCat and a job id.
            /// </summary>
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026", Justification = "XA has a binding fixup which preserves .ctor in subclasses.")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2072", Justification = "ThresholdType is safe")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2046", Justification = "Since the type can't be final, we allow the constructor to be preserved. Type is System.Object, which is preserved")]
            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/interface[@name='JobProxy']/class[@name='Common']/constructor[@name='JobProxy.Common' and count(parameter)=3 and parameter[1][@type='android.app.Service'] and parameter[2][@type='com.evernote.android.job.patched.internal.util.JobCat'] and parameter[3][@type='int']]"
            [Register(".ctor", "(Landroid/app/Service;Lcom/evernote/android/job/patched/internal/util/JobCat;I)V", "")]
            public unsafe Common(global::Android.App.Service? service, global::Com.Evernote.Android.Job.Patched.Internal.Util.JobCat cat, int jobId) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Skips Java construction when the runtime has already attached a handle.
                if (Handle != IntPtr.Zero)
                    return;

                // The try block pairs the argument block with the KeepAlive calls in finally,
                // which cover both construction steps.
                try
                {
                    // There are three slots, in the order of the JNI signature: Service, JobCat,
                    // int.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                    // A null Service becomes a zero handle, which Java receives as null.
                    __args[0] = new JniArgumentValue((service == null) ? IntPtr.Zero : ((global::Java.Lang.Object)service).Handle);
                    // Although cat is non-nullable in the signature, a null still maps to a zero
                    // handle.
                    __args[1] = new JniArgumentValue((cat == null) ? IntPtr.Zero : ((global::Java.Lang.Object)cat).Handle);
                    // jobId goes into the block as a Java int with no conversion. A value of 7
                    // reaches the Java constructor as 7.
                    __args[2] = new JniArgumentValue(jobId);
                    // The same JNI signature string must be used in both create phases so the
                    // matching Java constructor runs.
                    var __o = _members.InstanceMethods.StartCreateInstance("(Landroid/app/Service;Lcom/evernote/android/job/patched/internal/util/JobCat;I)V", GetType(), __args);
                    // The handle is bound between the two steps so that FinishCreateInstance can
                    // run the Java constructor on this peer.
                    SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
                    // The same argument block is passed again, so the Java constructor receives
                    // the service, cat and jobId given above.
                    _members.InstanceMethods.FinishCreateInstance("(Landroid/app/Service;Lcom/evernote/android/job/patched/internal/util/JobCat;I)V", this, __args);
                }
                finally
                {
                    // Holds the argument wrappers alive across the two-phase construction.
                    global::System.GC.KeepAlive(service);
                    // cat's handle is in the block used by both steps, so the JobCat wrapper has
                    // to stay reachable until construction finishes.
                    global::System.GC.KeepAlive(cat);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/interface[@name='JobProxy']/class[@name='Common']/method[@name='completeWakefulIntent' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
            [Register("completeWakefulIntent", "(Landroid/content/Intent;)Z", "")]
            public static unsafe bool CompleteWakefulIntent(global::Android.Content.Intent? intent)
            {
                // This is a static helper, so no instance handle is involved, only the Intent
                // argument.
                try
                {
                    // One slot holds the Intent's handle.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null Intent is sent as a zero handle.
                    __args[0] = new JniArgumentValue((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object)intent).Handle);
                    // Static call; returns the Java boolean unchanged.
                    var __rm = _members.StaticMethods.InvokeBooleanMethod("completeWakefulIntent.(Landroid/content/Intent;)Z", __args);
                    // The Java boolean result is returned as is, with no reference to free.
                    return __rm;
                }
                finally
                {
                    // The Intent wrapper stays reachable until completeWakefulIntent has returned.
                    global::System.GC.KeepAlive(intent);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/interface[@name='JobProxy']/class[@name='Common']/method[@name='executeJobRequest' and count(parameter)=2 and parameter[1][@type='com.evernote.android.job.patched.internal.JobRequest'] and parameter[2][@type='android.os.Bundle']]"
            [Register("executeJobRequest", "(Lcom/evernote/android/job/patched/internal/JobRequest;Landroid/os/Bundle;)Lcom/evernote/android/job/patched/internal/Job$Result;", "")]
            public unsafe global::Com.Evernote.Android.Job.Patched.Internal.Job.Result? ExecuteJobRequest(global::Com.Evernote.Android.Job.Patched.Internal.JobRequest? request, global::Android.OS.Bundle? transientExtras)
            {
                // Instance method. Its two reference arguments are kept alive in finally, whatever
                // the Java call does.
                try
                {
                    // The slots hold the JobRequest and then the Bundle, in the order of the JNI
                    // signature.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                    // A null request is passed as a zero handle, which Java sees as null.
                    __args[0] = new JniArgumentValue((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object)request).Handle);
                    // transientExtras may also be null and is passed as a zero handle in that
                    // case.
                    __args[1] = new JniArgumentValue((transientExtras == null) ? IntPtr.Zero : ((global::Java.Lang.Object)transientExtras).Handle);
                    // Called virtually on this Java object through InvokeAbstractObjectMethod,
                    // using the instance method ID cached in the member table.
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("executeJobRequest.(Lcom/evernote/android/job/patched/internal/JobRequest;Landroid/os/Bundle;)Lcom/evernote/android/job/patched/internal/Job$Result;", this, __args);
                    // A null Java result yields null here, hence the nullable return.
                    return GetObject<global::Com.Evernote.Android.Job.Patched.Internal.Job.Result>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // The request wrapper must outlive the call because only its raw handle was
                    // sent to Java.
                    global::System.GC.KeepAlive(request);
                    // The Bundle wrapper is kept alive for the same reason.
                    global::System.GC.KeepAlive(transientExtras);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/interface[@name='JobProxy']/class[@name='Common']/method[@name='getAverageDelayMs' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.patched.internal.JobRequest']]"
            [Register("getAverageDelayMs", "(Lcom/evernote/android/job/patched/internal/JobRequest;)J", "")]
            public static unsafe long GetAverageDelayMs(global::Com.Evernote.Android.Job.Patched.Internal.JobRequest? request)
            {
                // Static helper that takes one JobRequest and returns a long from Java.
                try
                {
                    // One slot holds the request handle.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null request is sent as a zero handle.
                    __args[0] = new JniArgumentValue((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object)request).Handle);
                    // Result is a Java long in milliseconds.
                    var __rm = _members.StaticMethods.InvokeInt64Method("getAverageDelayMs.(Lcom/evernote/android/job/patched/internal/JobRequest;)J", __args);
                    // The Java long comes back directly. No wrapper is created and no reference
                    // needs releasing.
                    return __rm;
                }
                finally
                {
                    // Keeps the request wrapper reachable until getAverageDelayMs returns.
                    global::System.GC.KeepAlive(request);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/interface[@name='JobProxy']/class[@name='Common']/method[@name='getAverageDelayMsSupportFlex' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.patched.internal.JobRequest']]"
            [Register("getAverageDelayMsSupportFlex", "(Lcom/evernote/android/job/patched/internal/JobRequest;)J", "")]
            public static unsafe long GetAverageDelayMsSupportFlex(global::Com.Evernote.Android.Job.Patched.Internal.JobRequest? request)
            {
                // The flex variant of the previous helper, with the same argument shape and a
                // distinct Java method name.
                try
                {
                    // One slot holds the request handle.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null request is sent as a zero handle.
                    __args[0] = new JniArgumentValue((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object)request).Handle);
                    // The lookup key uses the getAverageDelayMsSupportFlex name, so it resolves a
                    // separate static method ID.
                    var __rm = _members.StaticMethods.InvokeInt64Method("getAverageDelayMsSupportFlex.(Lcom/evernote/android/job/patched/internal/JobRequest;)J", __args);
                    // The long result is returned unchanged.
                    return __rm;
                }
                finally
                {
                    // The request wrapper stays reachable until the call returns.
                    global::System.GC.KeepAlive(request);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/interface[@name='JobProxy']/class[@name='Common']/method[@name='getEndMs' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.patched.internal.JobRequest']]"
            [Register("getEndMs", "(Lcom/evernote/android/job/patched/internal/JobRequest;)J", "")]
            public static unsafe long GetEndMs(global::Com.Evernote.Android.Job.Patched.Internal.JobRequest? request)
            {
                // The one-argument getEndMs, selected by the "(...;)J" signature.
                try
                {
                    // One slot holds the request handle.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null request is sent as a zero handle.
                    __args[0] = new JniArgumentValue((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object)request).Handle);
                    // The signature string tells this overload apart from the two-argument
                    // getEndMs below. Both share the Java name getEndMs.
                    var __rm = _members.StaticMethods.InvokeInt64Method("getEndMs.(Lcom/evernote/android/job/patched/internal/JobRequest;)J", __args);
                    // The Java long is returned without conversion.
                    return __rm;
                }
                finally
                {
                    // Keeps the request wrapper alive for the duration of the call.
                    global::System.GC.KeepAlive(request);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/interface[@name='JobProxy']/class[@name='Common']/method[@name='getEndMs' and count(parameter)=2 and parameter[1][@type='com.evernote.android.job.patched.internal.JobRequest'] and parameter[2][@type='boolean']]"
            [Register("getEndMs", "(Lcom/evernote/android/job/patched/internal/JobRequest;Z)J", "")]
            public static unsafe long GetEndMs(global::Com.Evernote.Android.Job.Patched.Internal.JobRequest? request, bool shiftEnd)
            {
                // Two-argument overload. It adds a boolean after the request.
                try
                {
                    // Two slots: the request handle first, then the boolean.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                    // A null request is sent as a zero handle.
                    __args[0] = new JniArgumentValue((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object)request).Handle);
                    // The bool is passed as a JNI boolean; this overload selects the "(...;Z)J"
                    // signature, distinct from the one-argument GetEndMs.
                    __args[1] = new JniArgumentValue(shiftEnd);
                    // The "Z" in the signature string matches the boolean in the second slot.
                    // Dropping it would resolve the one-argument overload instead.
                    var __rm = _members.StaticMethods.InvokeInt64Method("getEndMs.(Lcom/evernote/android/job/patched/internal/JobRequest;Z)J", __args);
                    // The long result is returned unchanged.
                    return __rm;
                }
                finally
                {
                    // Only the request needs KeepAlive. shiftEnd is a value copied into the block.
                    global::System.GC.KeepAlive(request);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/interface[@name='JobProxy']/class[@name='Common']/method[@name='getEndMsSupportFlex' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.patched.internal.JobRequest']]"
            [Register("getEndMsSupportFlex", "(Lcom/evernote/android/job/patched/internal/JobRequest;)J", "")]
            public static unsafe long GetEndMsSupportFlex(global::Com.Evernote.Android.Job.Patched.Internal.JobRequest? request)
            {
                // Flex variant of getEndMs, with one JobRequest argument and a long result.
                try
                {
                    // One slot holds the request handle.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null request is sent as a zero handle.
                    __args[0] = new JniArgumentValue((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object)request).Handle);
                    // The getEndMsSupportFlex key resolves its own static method ID, separate from
                    // the getEndMs overloads.
                    var __rm = _members.StaticMethods.InvokeInt64Method("getEndMsSupportFlex.(Lcom/evernote/android/job/patched/internal/JobRequest;)J", __args);
                    // The long is returned directly.
                    return __rm;
                }
                finally
                {
                    // The request wrapper stays reachable until the call completes.
                    global::System.GC.KeepAlive(request);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/interface[@name='JobProxy']/class[@name='Common']/method[@name='getPendingRequest' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
            [Register("getPendingRequest", "(ZZ)Lcom/evernote/android/job/patched/internal/JobRequest;", "")]
            public unsafe global::Com.Evernote.Android.Job.Patched.Internal.JobRequest? GetPendingRequest(bool cleanUpOrphanedJob, bool markStarting)
            {
                // No reference arguments, so no try/finally or KeepAlive is needed.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // cleanUpOrphanedJob is sent as a JNI boolean in the first slot.
                __args[0] = new JniArgumentValue(cleanUpOrphanedJob);
                // markStarting goes in the second slot, matching the "(ZZ)" part of the signature.
                __args[1] = new JniArgumentValue(markStarting);
                // An instance call made virtually on this Java object. No reference arguments are
                // involved, so no KeepAlive is needed.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("getPendingRequest.(ZZ)Lcom/evernote/android/job/patched/internal/JobRequest;", this, __args);
                // May return null when Java returns no request.
                return GetObject<global::Com.Evernote.Android.Job.Patched.Internal.JobRequest>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/interface[@name='JobProxy']/class[@name='Common']/method[@name='getRescheduleCount' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.patched.internal.JobRequest']]"
            [Register("getRescheduleCount", "(Lcom/evernote/android/job/patched/internal/JobRequest;)I", "")]
            public static unsafe int GetRescheduleCount(global::Com.Evernote.Android.Job.Patched.Internal.JobRequest? request)
            {
                // Static helper that returns a Java int for a JobRequest.
                try
                {
                    // One slot holds the request handle.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null request is sent as a zero handle.
                    __args[0] = new JniArgumentValue((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object)request).Handle);
                    // Result is a Java int.
                    var __rm = _members.StaticMethods.InvokeInt32Method("getRescheduleCount.(Lcom/evernote/android/job/patched/internal/JobRequest;)I", __args);
                    // The int from Java is returned as is.
                    return __rm;
                }
                finally
                {
                    // The request wrapper stays reachable until getRescheduleCount returns.
                    global::System.GC.KeepAlive(request);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/interface[@name='JobProxy']/class[@name='Common']/method[@name='getStartMs' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.patched.internal.JobRequest']]"
            [Register("getStartMs", "(Lcom/evernote/android/job/patched/internal/JobRequest;)J", "")]
            public static unsafe long GetStartMs(global::Com.Evernote.Android.Job.Patched.Internal.JobRequest? request)
            {
                // Static helper that returns a Java long for a JobRequest.
                try
                {
                    // One slot holds the request handle.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null request is sent as a zero handle.
                    __args[0] = new JniArgumentValue((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object)request).Handle);
                    // Resolved by the getStartMs name and the "(...;)J" signature from the member
                    // table.
                    var __rm = _members.StaticMethods.InvokeInt64Method("getStartMs.(Lcom/evernote/android/job/patched/internal/JobRequest;)J", __args);
                    // The long result is returned unchanged.
                    return __rm;
                }
                finally
                {
                    // Keeps the request wrapper alive across the call.
                    global::System.GC.KeepAlive(request);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/interface[@name='JobProxy']/class[@name='Common']/method[@name='getStartMsSupportFlex' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.patched.internal.JobRequest']]"
            [Register("getStartMsSupportFlex", "(Lcom/evernote/android/job/patched/internal/JobRequest;)J", "")]
            public static unsafe long GetStartMsSupportFlex(global::Com.Evernote.Android.Job.Patched.Internal.JobRequest? request)
            {
                // Flex variant of getStartMs, with the same single JobRequest argument.
                try
                {
                    // One slot holds the request handle.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null request is sent as a zero handle.
                    __args[0] = new JniArgumentValue((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object)request).Handle);
                    // Uses the getStartMsSupportFlex key, so it resolves a separate static method
                    // from getStartMs.
                    var __rm = _members.StaticMethods.InvokeInt64Method("getStartMsSupportFlex.(Lcom/evernote/android/job/patched/internal/JobRequest;)J", __args);
                    // The Java long is returned directly.
                    return __rm;
                }
                finally
                {
                    // The request wrapper stays reachable until the call ends.
                    global::System.GC.KeepAlive(request);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/interface[@name='JobProxy']/class[@name='Common']/method[@name='markStarting' and count(parameter)=1 and parameter[1][@type='com.evernote.android.job.patched.internal.JobRequest']]"
            [Register("markStarting", "(Lcom/evernote/android/job/patched/internal/JobRequest;)V", "")]
            public unsafe void MarkStarting(global::Com.Evernote.Android.Job.Patched.Internal.JobRequest? request)
            {
                // Instance method with no result. The try and finally only make sure KeepAlive
                // runs.
                try
                {
                    // One slot holds the request handle.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null request is sent as a zero handle.
                    __args[0] = new JniArgumentValue((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object)request).Handle);
                    // A virtual void call on this Java object, resolved by name and signature
                    // through the member table.
                    _members.InstanceMethods.InvokeAbstractVoidMethod("markStarting.(Lcom/evernote/android/job/patched/internal/JobRequest;)V", this, __args);
                }
                finally
                {
                    // Keeps the request wrapper reachable until markStarting returns.
                    global::System.GC.KeepAlive(request);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal']/interface[@name='JobProxy']/class[@name='Common']/method[@name='startWakefulService' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.content.Intent']]"
            [Register("startWakefulService", "(Landroid/content/Context;Landroid/content/Intent;)Landroid/content/ComponentName;", "")]
            public static unsafe global::Android.Content.ComponentName? StartWakefulService(global::Android.Content.Context? context, global::Android.Content.Intent? intent)
            {
                // Static helper that passes a Context and an Intent and gets back a ComponentName.
                try
                {
                    // Two slots hold the Context and then the Intent, in the order of the JNI
                    // signature.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                    // A null Context is sent as a zero handle.
                    __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                    // A null Intent is sent the same way.
                    __args[1] = new JniArgumentValue((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object)intent).Handle);
                    // The returned ComponentName is a local reference owned by the new wrapper;
                    // null when Java returns null.
                    var __rm = _members.StaticMethods.InvokeObjectMethod("startWakefulService.(Landroid/content/Context;Landroid/content/Intent;)Landroid/content/ComponentName;", __args);
                    // GetObject is the static helper inherited from Java.Lang.Object. It wraps the
                    // returned reference and takes ownership of it.
                    return GetObject<global::Android.Content.ComponentName>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // The Context wrapper stays reachable until startWakefulService returns.
                    global::System.GC.KeepAlive(context);
                    // The Intent wrapper is kept alive for the same reason, since only its raw
                    // handle went to Java.
                    global::System.GC.KeepAlive(intent);
                }
            }

            /// <summary>
            /// Binds this managed type to the nested Java class JobProxy$Common.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/evernote/android/job/patched/internal/JobProxy$Common", typeof(Common));
        }

    }
}
