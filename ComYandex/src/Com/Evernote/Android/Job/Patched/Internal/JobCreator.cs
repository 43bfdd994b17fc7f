/*
 * Holds the intent action string for adding a job creator. The type is abstract with only an
 * internal constructor, so code outside this assembly can neither create nor subclass it. Its
 * Obsolete attributes send callers to the IJobCreator interface, which the attributes name as
 * carrying the same constant.
 */
using System;
using Android.Runtime;
using System.Diagnostics.CodeAnalysis;

namespace Com.Evernote.Android.Job.Patched.Internal
{
    [ObsoleteAttribute("Use the 'Com.Evernote.Android.Job.Patched.Internal.IJobCreator' type. This class will be removed in a future release.")]
    [global::Android.Runtime.Register("com/evernote/android/job/patched/internal/JobCreator", DoNotGenerateAcw = true)]
    public abstract class JobCreator : global::Java.Lang.Object
    {
        [global::Android.Runtime.Register("ACTION_ADD_JOB_CREATOR")]
        [ObsoleteAttribute("Use 'Com.Evernote.Android.Job.Patched.Internal.IJobCreator.ActionAddJobCreator'. This class will be removed in a future release.")]
        public
           const string
        ActionAddJobCreator = "com.evernote.android.job.patched.internal.ADD_JOB_CREATOR";

        internal JobCreator()
        {
        }
    }
}
