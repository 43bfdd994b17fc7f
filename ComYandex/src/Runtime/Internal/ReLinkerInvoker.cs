/*
 * Wraps the Java ReLinker class and exposes only its static loadLibrary method. LoadLibrary turns
 * the library name into a temporary Java string and passes it, with the context's handle, to the
 * Java method through _members. It releases the string afterwards, returns nothing and needs no
 * instance.
 */
using System;
using Android.Runtime;
using Com.Yandex.Runtime;
using Java.Interop;

namespace Com.Yandex.Runtime.Internal {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.runtime.internal']/class[@name='ReLinker']"
	[global::Android.Runtime.Register ("com/yandex/runtime/internal/ReLinker", DoNotGenerateAcw=true)]
	public class ReLinker : global::Java.Lang.Object {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1908:AvoidTypeNamesInParameters", Justification = "Reduce aggregate size of large Xamarin.Android applications.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1908:AvoidTypeNamesInParameters", Justification = "Reduce aggregate size of large Xamarin.Android applications.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java ReLinker object. No public constructor is declared, so managed
		/// code calls only the static method.
		/// </summary>
		protected ReLinker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.internal']/class[@name='ReLinker']/method[@name='loadLibrary' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("loadLibrary", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void LoadLibrary (global::Android.Content.Context context, string library)
		{
			// Creates a new Java string local reference for the library name. It is released in
			// finally, even when the call throws.
			IntPtr native_library = JNIEnv.NewString (library);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context is sent as a zero handle.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
				__args [1] = new JniArgumentValue (native_library);
				_members.StaticMethods.InvokeVoidMethod ("loadLibrary.(Landroid/content/Context;Ljava/lang/String;)V", __args);
			} finally {
				// Freeing the string keeps repeated calls from filling the JNI local reference
				// table. KeepAlive holds context until Java has used its handle.
				JNIEnv.DeleteLocalRef (native_library);
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Peer-member table for the Java class. The static method id is looked up in it by
		/// "name.signature".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/runtime/internal/ReLinker", typeof (global::Com.Yandex.Runtime.Internal.ReLinker));

	}
}
