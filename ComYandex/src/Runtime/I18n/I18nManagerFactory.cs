/*
 * Gives static access, through calls into the Java class, to a manager object and to a locale
 * string that can be both read and set. Both go through static Java methods, so any state lives on
 * the Java side and this wrapper keeps none of its own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Runtime.I18n {

	/// <summary>
	/// <para>Android binding class for <c> com.yandex.runtime.i18n.I18nManagerFactory </c>.</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/yandex/runtime/i18n/I18nManagerFactory", DoNotGenerateAcw=true)]
	public class I18nManagerFactory : global::Java.Lang.Object {

		/// <summary>
		/// Raw handle of the Java class from _members, which every static call below also uses.
		/// </summary>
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
			// Used with ThresholdType by the JNI machinery to tell this exact type from a managed
			// subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether the wrapper takes over the
		/// reference.
		/// </summary>
		protected I18nManagerFactory (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/yandex/runtime/i18n/I18nManagerFactory", typeof (I18nManagerFactory));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.runtime.i18n']/class[@name='I18nManagerFactory']/constructor[@name='I18nManagerFactory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe I18nManagerFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when a handle is already attached, so one managed
			// object never gets two Java peers.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.i18n']/class[@name='I18nManagerFactory']/method[@name='getI18nManagerInstance' and count(parameter)=0]"
		public static unsafe global::Com.Yandex.Runtime.I18n.II18nManager? I18nManagerInstance {
			[Register ("getI18nManagerInstance", "()Lcom/yandex/runtime/i18n/I18nManager;", "")]
			get {
				const string __id = "getI18nManagerInstance.()Lcom/yandex/runtime/i18n/I18nManager;";
				try {

					// Static call with no arguments. The result is wrapped as the interface type,
					// taking over the local reference, and a null Java result gives null.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.I18n.II18nManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.i18n']/class[@name='I18nManagerFactory']/method[@name='getLocale' and count(parameter)=0]"
		public static unsafe string Locale {
			[Register ("getLocale", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getLocale.()Ljava/lang/String;";
				try {

					// The returned Java string is converted and its local reference released in
					// the same step.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
			[Register ("setLocale", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setLocale.(Ljava/lang/String;)V";
				// The Java string made from value is a local reference, and the finally block
				// deletes it even if setLocale throws, so repeated sets do not pile up local
				// references.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
