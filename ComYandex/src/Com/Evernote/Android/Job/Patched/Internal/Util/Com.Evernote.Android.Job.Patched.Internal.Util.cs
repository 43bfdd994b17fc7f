/*
 * Exposes two Java utility classes to managed code as sealed wrappers whose public methods are all
 * static and forward to the matching Java static methods. Each wrapper reaches its Java class
 * through one shared static JniPeerMembers instance, and every static method looks up its target
 * by a "name.signature" key against that instance. Managed strings, arrays and collections are
 * turned into JNI local references and packed into a stack-allocated argument block. Any reference
 * created for an argument is released in a finally block whether the call returns or throws.
 * Results come back as Java references that are adopted with TransferLocalRef and turned into
 * managed values. Neither class keeps state beyond that cached peer-members object, so the calls
 * need no particular order.
 */
namespace Com.Evernote.Android.Job.Patched.Internal.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evernote.android.job.patched.internal.util']/class[@name='JobPreconditions']"
	[global::Android.Runtime.Register ("com/evernote/android/job/patched/internal/util/JobPreconditions", DoNotGenerateAcw=true)]
	public sealed class JobPreconditions : global::Java.Lang.Object {
		 /// <summary>
		 /// Hides the base class_ref and returns the JNI class handle that _members resolved, so
		 /// lookups against this type use the Java class named in _members rather than the base
		 /// one.
		 /// </summary>
		 internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from debugger views and editor completion; hands the base Java.Lang.Object this
		/// class's peer-member cache so its JNI plumbing targets this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Gives the base type the same Java class handle as class_ref; ThresholdType below
		/// supplies the managed side of the pair.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart to ThresholdClass: the type that was passed to XAPeerMembers, which
		/// is JobPreconditions itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Shared cache for the class: binds the JNI class name to this managed type and holds the
		/// static-method table that each wrapper below calls into. Being static readonly, it exists
		/// before any member can use it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evernote/android/job/patched/internal/util/JobPreconditions", typeof (JobPreconditions));

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base constructor how to treat
		/// ownership of that handle. No public constructor is declared, so callers outside the
		/// assembly cannot create instances directly.
		/// </summary>
		internal JobPreconditions (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal.util']/class[@name='JobPreconditions']/method[@name='checkArgumentFinite' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("checkArgumentFinite", "(FLjava/lang/String;)F", "")]
		public static unsafe float CheckArgumentFinite (float value, string valueName)
		{
			// valueName becomes a new Java string local reference before the try, so the finally
			// only runs once there is a handle to release.
			nint native_valueName = global::Android.Runtime.JNIEnv.NewString (valueName);
			try {
				// Two slots in the order the signature (FLjava/lang/String;)F lists them: the
				// float goes by value as a jfloat, the string by handle.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_valueName);
				// InvokeSingleMethod matches the F return type. The key is the Java name plus its
				// JNI signature, which is how overloads are told apart.
				var __rm = _members.StaticMethods.InvokeSingleMethod ("checkArgumentFinite.(FLjava/lang/String;)F", __args);
				return __rm;
			} finally {
					// Runs whether the call returns or throws, so the string's local reference
					// never outlives the call.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_valueName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal.util']/class[@name='JobPreconditions']/method[@name='checkArgumentInRange' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("checkArgumentInRange", "(FFFLjava/lang/String;)F", "")]
		public static unsafe float CheckArgumentInRange (float value, float lower, float upper, string valueName)
		{
			// Same pattern as CheckArgumentFinite: a local Java string for the name, released in
			// the finally.
			nint native_valueName = global::Android.Runtime.JNIEnv.NewString (valueName);
			try {
				// Four slots matching (FFFLjava/lang/String;)F: value, lower, upper, then the name
				// handle. Java reads them by position, so swapping two writes would swap the
				// bounds.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				__args [1] = new global::Java.Interop.JniArgumentValue (lower);
				__args [2] = new global::Java.Interop.JniArgumentValue (upper);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_valueName);
				// InvokeSingleMethod yields a managed float directly from the jfloat result, so no
				// conversion step follows.
				var __rm = _members.StaticMethods.InvokeSingleMethod ("checkArgumentInRange.(FFFLjava/lang/String;)F", __args);
				return __rm;
			} finally {
					// Frees the name string even when the Java call throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_valueName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal.util']/class[@name='JobPreconditions']/method[@name='checkArgumentInRange' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("checkArgumentInRange", "(IIILjava/lang/String;)I", "")]
		public static unsafe int CheckArgumentInRange (int value, int lower, int upper, string valueName)
		{
			// Int overload; the name string is created and freed the same way as in the float
			// version.
			nint native_valueName = global::Android.Runtime.JNIEnv.NewString (valueName);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				__args [1] = new global::Java.Interop.JniArgumentValue (lower);
				__args [2] = new global::Java.Interop.JniArgumentValue (upper);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_valueName);
				var __rm = _members.StaticMethods.InvokeInt32Method ("checkArgumentInRange.(IIILjava/lang/String;)I", __args);
				return __rm;
			} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_valueName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal.util']/class[@name='JobPreconditions']/method[@name='checkArgumentInRange' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("checkArgumentInRange", "(JJJLjava/lang/String;)J", "")]
		public static unsafe long CheckArgumentInRange (long value, long lower, long upper, string valueName)
		{
			// Long overload: J is the JNI letter for long, used for all three numbers and the
			// return.
			nint native_valueName = global::Android.Runtime.JNIEnv.NewString (valueName);
			try {
				// Each long goes into its slot as a jlong, in the same value, lower, upper, name
				// order.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				__args [1] = new global::Java.Interop.JniArgumentValue (lower);
				__args [2] = new global::Java.Interop.JniArgumentValue (upper);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_valueName);
				// InvokeInt64Method returns the jlong result as a managed long.
				var __rm = _members.StaticMethods.InvokeInt64Method ("checkArgumentInRange.(JJJLjava/lang/String;)J", __args);
				return __rm;
			} finally {
					// Releases the name string's local reference.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_valueName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal.util']/class[@name='JobPreconditions']/method[@name='checkArgumentNonnegative' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("checkArgumentNonnegative", "(ILjava/lang/String;)I", "")]
		public static unsafe int CheckArgumentNonnegative (int value, string errorMessage)
		{
			// The string here is named errorMessage rather than valueName, but it is marshalled
			// the same way.
			nint native_errorMessage = global::Android.Runtime.JNIEnv.NewString (errorMessage);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// The int goes by value and the message by handle, matching
				// (ILjava/lang/String;)I.
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_errorMessage);
				// Int32 call for the int overload; the long twin below differs only in J and
				// InvokeInt64Method.
				var __rm = _members.StaticMethods.InvokeInt32Method ("checkArgumentNonnegative.(ILjava/lang/String;)I", __args);
				return __rm;
			} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_errorMessage);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal.util']/class[@name='JobPreconditions']/method[@name='checkArgumentNonnegative' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("checkArgumentNonnegative", "(JLjava/lang/String;)J", "")]
		public static unsafe long CheckArgumentNonnegative (long value, string errorMessage)
		{
			nint native_errorMessage = global::Android.Runtime.JNIEnv.NewString (errorMessage);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_errorMessage);
				// InvokeInt64Method returns the jlong result.
				var __rm = _members.StaticMethods.InvokeInt64Method ("checkArgumentNonnegative.(JLjava/lang/String;)J", __args);
				return __rm;
			} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_errorMessage);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal.util']/class[@name='JobPreconditions']/method[@name='checkArgumentPositive' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("checkArgumentPositive", "(ILjava/lang/String;)I", "")]
		public static unsafe int CheckArgumentPositive (int value, string errorMessage)
		{
			// Same two-argument shape as CheckArgumentNonnegative, aimed at a different Java
			// method name.
			nint native_errorMessage = global::Android.Runtime.JNIEnv.NewString (errorMessage);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_errorMessage);
				// The key names checkArgumentPositive with the int signature.
				var __rm = _members.StaticMethods.InvokeInt32Method ("checkArgumentPositive.(ILjava/lang/String;)I", __args);
				return __rm;
			} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_errorMessage);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal.util']/class[@name='JobPreconditions']/method[@name='checkArgumentPositive' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("checkArgumentPositive", "(JLjava/lang/String;)J", "")]
		public static unsafe long CheckArgumentPositive (long value, string errorMessage)
		{
			// Long variant of the method above.
			nint native_errorMessage = global::Android.Runtime.JNIEnv.NewString (errorMessage);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_errorMessage);
				// J signature selects the long overload on the Java side.
				var __rm = _members.StaticMethods.InvokeInt64Method ("checkArgumentPositive.(JLjava/lang/String;)J", __args);
				return __rm;
			} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_errorMessage);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal.util']/class[@name='JobPreconditions']/method[@name='checkArrayElementsInRange' and count(parameter)=4 and parameter[1][@type='float[]'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("checkArrayElementsInRange", "([FFFLjava/lang/String;)[F", "")]
		public static unsafe float[] CheckArrayElementsInRange (float[] value, float lower, float upper, string valueName)
		{
			// NewArray copies the managed floats into a new Java float[] local reference; Java
			// works on that copy, not on value itself.
			nint native_value = global::Android.Runtime.JNIEnv.NewArray (value);
			nint native_valueName = global::Android.Runtime.JNIEnv.NewString (valueName);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// The array goes by handle; the bounds follow as plain jfloat values.
				__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
				__args [1] = new global::Java.Interop.JniArgumentValue (lower);
				__args [2] = new global::Java.Interop.JniArgumentValue (upper);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_valueName);
				// InvokeObjectMethod is used because the Java return type [F is an object
				// reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("checkArrayElementsInRange.([FFFLjava/lang/String;)[F", __args);
				// GetArray builds a managed float[] from the returned Java array, and
				// TransferLocalRef hands over that returned local reference for release.
				return (float[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (float));
			} finally {
				// Only a non-null value has a Java copy to sync and free. CopyArray writes the
				// Java array's elements back into value, so changes made on the Java side reach
				// the caller's array. It must run before DeleteLocalRef, while the handle is still
				// valid.
				if (value != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_value, value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}

					// The name string is released whether or not value was null.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_valueName);
				// Keeps value reachable until after the copy-back, so the collector cannot reclaim
				// it while its Java copy is still in use.
				global::System.GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal.util']/class[@name='JobPreconditions']/method[@name='checkArrayElementsNotNull' and count(parameter)=2 and parameter[1][@type='T[]'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("checkArrayElementsNotNull", "([Ljava/lang/Object;Ljava/lang/String;)[Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::Java.Lang.Object[] CheckArrayElementsNotNull (global::Java.Lang.Object[] value, string valueName)
		{
			// Builds a Java Object[] local reference holding the elements of value.
			nint native_value = global::Android.Runtime.JNIEnv.NewArray (value);
			nint native_valueName = global::Android.Runtime.JNIEnv.NewString (valueName);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_valueName);
				// Java's T[] erases to Object[], so the JNI signature and the managed types use
				// Object on both sides; T survives only in the JavaTypeParameters attribute.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("checkArrayElementsNotNull.([Ljava/lang/Object;Ljava/lang/String;)[Ljava/lang/Object;", __args);
				// Each element of the returned Java array comes back typed as Java.Lang.Object;
				// callers who need a concrete type must convert the elements themselves.
				return (global::Java.Lang.Object[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Object));
			} finally {
				// Copies elements back from the Java array into value before freeing it, as in the
				// float overload.
				if (value != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_value, value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}

					// Name string released unconditionally.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_valueName);
				// Holds value alive until the copy-back is done.
				global::System.GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal.util']/class[@name='JobPreconditions']/method[@name='checkCollectionElementsNotNull' and count(parameter)=2 and parameter[1][@type='java.util.Collection&lt;T&gt;'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("checkCollectionElementsNotNull", "(Ljava/util/Collection;Ljava/lang/String;)Ljava/util/Collection;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::System.Collections.ICollection CheckCollectionElementsNotNull (global::System.Collections.ICollection value, string valueName)
		{
			// ToLocalJniHandle turns the managed ICollection into a Java collection local
			// reference. Unlike the array overloads, there is no copy-back after the call, so
			// nothing Java does to that collection is written into value here.
			nint native_value = global::Android.Runtime.JavaCollection.ToLocalJniHandle (value);
			nint native_valueName = global::Android.Runtime.JNIEnv.NewString (valueName);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_valueName);
				// The Java return type is Collection, so the result comes back as an object
				// reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("checkCollectionElementsNotNull.(Ljava/util/Collection;Ljava/lang/String;)Ljava/util/Collection;", __args);
				// FromJniHandle wraps the returned Java collection as an ICollection and takes
				// over its local reference.
				return global::Android.Runtime.JavaCollection.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
					// Released without a null check, unlike the arrays above.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_valueName);
				// Keeps value alive until both handles are gone.
				global::System.GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal.util']/class[@name='JobPreconditions']/method[@name='checkCollectionNotEmpty' and count(parameter)=2 and parameter[1][@type='java.util.Collection&lt;T&gt;'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("checkCollectionNotEmpty", "(Ljava/util/Collection;Ljava/lang/String;)Ljava/util/Collection;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::System.Collections.ICollection CheckCollectionNotEmpty (global::System.Collections.ICollection value, string valueName)
		{
			// Same marshalling as CheckCollectionElementsNotNull; only the Java method called
			// differs.
			nint native_value = global::Android.Runtime.JavaCollection.ToLocalJniHandle (value);
			nint native_valueName = global::Android.Runtime.JNIEnv.NewString (valueName);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_valueName);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("checkCollectionNotEmpty.(Ljava/util/Collection;Ljava/lang/String;)Ljava/util/Collection;", __args);
				// Wraps the returned collection and adopts its local reference, as above.
				return global::Android.Runtime.JavaCollection.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_valueName);
				// Keeps value reachable for the whole call.
				global::System.GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal.util']/class[@name='JobPreconditions']/method[@name='checkFlagsArgument' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("checkFlagsArgument", "(II)V", "")]
		public static unsafe void CheckFlagsArgument (int requestedFlags, int allowedFlags)
		{
			// Only primitive ints cross, so nothing needs releasing and no try/finally is used.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (requestedFlags);
			__args [1] = new global::Java.Interop.JniArgumentValue (allowedFlags);
			// With a V return there is no value to hand back; InvokeVoidMethod just runs the Java
			// method.
			_members.StaticMethods.InvokeVoidMethod ("checkFlagsArgument.(II)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal.util']/class[@name='JobPreconditions']/method[@name='checkNotNull' and count(parameter)=1 and parameter[1][@type='T']]"
		[global::Android.Runtime.Register ("checkNotNull", "(Ljava/lang/Object;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::Java.Lang.Object CheckNotNull (global::Java.Lang.Object reference)
		{
			// Makes a new local reference for reference before the try, so the finally has a
			// handle to delete.
			nint native_reference = global::Android.Runtime.JNIEnv.ToLocalJniHandle (reference);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_reference);
				// Java's T erases to Object, hence the (Ljava/lang/Object;)Ljava/lang/Object;
				// signature.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("checkNotNull.(Ljava/lang/Object;)Ljava/lang/Object;", __args);
				// GetObject wraps the returned handle as Java.Lang.Object and takes over its local
				// reference; callers cast to the concrete type if they need one.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_reference);
				// Keeps reference alive until its handle is no longer needed.
				global::System.GC.KeepAlive (reference);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal.util']/class[@name='JobPreconditions']/method[@name='checkNotNull' and count(parameter)=2 and parameter[1][@type='T'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("checkNotNull", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::Java.Lang.Object CheckNotNull (global::Java.Lang.Object reference, global::Java.Lang.Object errorMessage)
		{
			// Only reference gets a new local reference; errorMessage is handled differently
			// below.
			nint native_reference = global::Android.Runtime.JNIEnv.ToLocalJniHandle (reference);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_reference);
				// errorMessage is passed by its existing Handle rather than a fresh local
				// reference, with null mapped to IntPtr.Zero. No handle is created for it, so the
				// finally deletes none for it.
				__args [1] = new global::Java.Interop.JniArgumentValue ((errorMessage == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) errorMessage).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("checkNotNull.(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_reference);
				global::System.GC.KeepAlive (reference);
				// Needed because errorMessage's handle was borrowed: its managed peer must stay
				// reachable until Java has finished with the call.
				global::System.GC.KeepAlive (errorMessage);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal.util']/class[@name='JobPreconditions']/method[@name='checkState' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("checkState", "(Z)V", "")]
		public static unsafe void CheckState (bool expression)
		{
			// A single bool packed as a jboolean to match (Z)V. Nothing is allocated, so no
			// cleanup follows.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (expression);
			_members.StaticMethods.InvokeVoidMethod ("checkState.(Z)V", __args);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evernote.android.job.patched.internal.util']/class[@name='JobUtil']"
	[global::Android.Runtime.Register ("com/evernote/android/job/patched/internal/util/JobUtil", DoNotGenerateAcw=true)]
	public sealed class JobUtil : global::Java.Lang.Object {
		 /// <summary>
		 /// Same peer plumbing as JobPreconditions, here bound to the JobUtil Java class.
		 /// </summary>
		 internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes this class's peer-member cache to the base type while staying hidden from
		/// debugger and editor.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Java class handle for the base type, from the same cache as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Static cache for JobUtil; all three static wrappers below resolve their Java methods
		/// through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evernote/android/job/patched/internal/util/JobUtil", typeof (JobUtil));

		/// <summary>
		/// Wraps an existing Java reference; transfer governs how the handle's ownership is taken.
		/// </summary>
		internal JobUtil (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal.util']/class[@name='JobUtil']/method[@name='hasBootPermission' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("hasBootPermission", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool HasBootPermission (global::Android.Content.Context context)
		{
			// The try exists only for the KeepAlive in the finally; no local reference is created,
			// since context's own handle is passed.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null context is passed to Java as a null reference, IntPtr.Zero.
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// InvokeBooleanMethod converts the Z result to a managed bool.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("hasBootPermission.(Landroid/content/Context;)Z", __args);
				return __rm;
			} finally {
				// Keeps context alive until Java returns, because only its borrowed handle went
				// across.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal.util']/class[@name='JobUtil']/method[@name='hasWakeLockPermission' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("hasWakeLockPermission", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool HasWakeLockPermission (global::Android.Content.Context context)
		{
			// Same shape as HasBootPermission; only the target Java method differs.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null context again becomes IntPtr.Zero.
				__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("hasWakeLockPermission.(Landroid/content/Context;)Z", __args);
				return __rm;
			} finally {
				// Protects the borrowed context handle for the duration of the call.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evernote.android.job.patched.internal.util']/class[@name='JobUtil']/method[@name='timeToString' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("timeToString", "(J)Ljava/lang/String;", "")]
		public static unsafe string TimeToString (long timeMs)
		{
			// timeMs crosses as a jlong; no reference is created, so no try/finally is needed.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (timeMs);
			// The String result arrives as an object reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("timeToString.(J)Ljava/lang/String;", __args);
			// GetString copies the Java string into a managed string and, via TransferLocalRef,
			// releases the returned local reference.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

	}
}
