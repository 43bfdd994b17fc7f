/*
 * Wraps a Java object that implements the JobCreator interface, so managed code can call create on
 * it. Java also calls a managed IJobCreator through n_Create. The constructor rejects handles
 * whose object is not an instance of that interface, then keeps a global reference to the object's
 * concrete class. Create resolves its method ID against that class on first use and caches it per
 * instance. Dispose deletes the global reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evernote.Android.Job.Patched.Internal {
	[global::Android.Runtime.Register ("com/evernote/android/job/patched/internal/JobCreator", DoNotGenerateAcw=true)]
	internal class IJobCreatorInvoker : global::Java.Lang.Object, global::Com.Evernote.Android.Job.Patched.Internal.IJobCreator {

		/// <summary>
		/// Global reference to the concrete class of the wrapped object, not the interface class;
		/// it is zero again after Dispose.
		/// </summary>
		IntPtr class_ref;
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evernote/android/job/patched/internal/JobCreator", typeof (IJobCreatorInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Evernote.Android.Job.Patched.Internal.IJobCreator GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.IJobCreator> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle of the wrong type throws
		/// InvalidCastException naming both classes instead of being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evernote.android.job.patched.internal.JobCreator"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Resetting to zero after deletion means a second Dispose skips DeleteGlobalRef
			// instead of deleting the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IJobCreatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference for the wrapper's lifetime, then the
			// local copy is dropped.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_create_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCreate_Ljava_lang_String_Handler ()
		{
			if (cb_create_Ljava_lang_String_ == null)
				cb_create_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Create_Ljava_lang_String_);
			return cb_create_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path: the borrowed string handle becomes a managed string (a null handle
		/// gives null). The Job from Create returns as a new local reference.
		/// </summary>
		static IntPtr n_Create_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evernote.Android.Job.Patched.Internal.IJobCreator __this = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.IJobCreator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Create (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first Create call on this instance, then reused for every later call.
		/// </summary>
		IntPtr id_create_Ljava_lang_String_;
		public unsafe global::Com.Evernote.Android.Job.Patched.Internal.Job? Create (string? p0)
		{
			if (id_create_Ljava_lang_String_ == IntPtr.Zero)
				id_create_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "create", "(Ljava/lang/String;)Lcom/evernote/android/job/patched/internal/Job;");
			// The Java string exists only for the duration of the call and is released right after
			// it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The returned local reference is taken over by the Job wrapper.
			var __rm = global::Java.Lang.Object.GetObject<global::Com.Evernote.Android.Job.Patched.Internal.Job> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_create_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
			JNIEnv.DeleteLocalRef (native_p0);
			return __rm;
		}

	}
}
