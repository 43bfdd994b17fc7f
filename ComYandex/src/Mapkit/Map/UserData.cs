/*
 * Wraps a Java object that holds a string-to-string map and can write itself to an archive. Calls
 * from .NET go through _members to the Java getData, getNativeName and serialize, and
 * JavaDictionary and JNIEnv convert the results. Calls from Java into a managed subclass take the
 * reverse path: the handler named in each RegisterAttribute builds a cached delegate to an n_
 * method, which finds the managed wrapper for the Java this and calls the overriding member. The
 * constructors create the Java object unless the wrapper is being activated for one that already
 * exists.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Yandex.Runtime.Bindings;
using Java.Interop;

namespace Com.Yandex.Mapkit.Map;

[global::Android.Runtime.RegisterAttribute ("com/yandex/mapkit/map/UserData", DoNotGenerateAcw=true)]
public class UserData : global::Java.Lang.Object, global::Com.Yandex.Runtime.Bindings.ISerializable {
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Lookup table shared by every member; ThresholdType reports the type that the
	/// virtual-dispatch choice in the getters is measured against.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Reflection overrides may appear unused to compiler")]
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/UserData", typeof (UserData));

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Adopts an existing Java reference; used when a Java object is handed to managed code.
	/// </summary>
	protected UserData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='UserData']/constructor[@name='UserData' and count(parameter)=0]"
	[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
	public unsafe UserData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Skips creation when this wrapper is activated for a Java object that already exists.
		if (Handle != IntPtr.Zero)
			return;

		const string __id = "()V";
		var __peer = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
		SetHandle (__peer.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	/// <summary>
	/// Delegate for the getData callback, built on first request and reused afterwards.
	/// </summary>
	static Delegate? cb_getData;
#pragma warning disable 0169
	static Delegate GetGetDataHandler ()
	{
		if (cb_getData == null)
			cb_getData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetData);
		return cb_getData;
	}

	/// <summary>
	/// Runs when Java calls getData on an object whose managed class overrides Data. The Java this
	/// is borrowed (DoNotTransfer), so it is not released here, and the dictionary goes back to
	/// Java as a new local Map reference.
	/// </summary>
	static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.UserData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JavaDictionary<string, string>.ToLocalJniHandle (__this.Data);
	}
#pragma warning restore 0169

	public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> Data {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='UserData']/method[@name='getData' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("getData", "()Ljava/util/Map;", "GetGetDataHandler")]
		get {
			const string __id = "getData.()Ljava/util/Map;";
			// Dispatch is virtual when the runtime type is UserData itself and non-virtual for a
			// subclass. A managed override that reads base.Data therefore reaches Java instead of
			// looping back through n_GetData.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The returned Map is wrapped as a JavaDictionary that takes over the local reference.
			return JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='UserData']/constructor[@name='UserData' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
	[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/util/Map;)V", "")]
	public unsafe UserData (global::System.Collections.Generic.IDictionary<string, string> data) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		// Converts the dictionary to a local Java Map reference owned by this constructor; the
		// finally block deletes it whether or not creation succeeds.
		IntPtr native_data = JavaDictionary<string, string>.ToLocalJniHandle (data);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_data);
			const string __id = "(Ljava/util/Map;)V";
			// The Map handle sits in the argument block given to both the start and finish steps,
			// so it must stay valid until both return.
			var __peer = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__peer.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_data);
			// Keeps data reachable until all JNI work on its converted form is done.
			GC.KeepAlive (data);
		}
	}

	/// <summary>
	/// Static read from Java on every access; the ! only silences nullability and does not check
	/// the result.
	/// </summary>
	public static unsafe string NativeName {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='UserData']/method[@name='getNativeName' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("getNativeName", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getNativeName.()Ljava/lang/String;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	static Delegate? cb_serialize_Lcom_yandex_runtime_bindings_Archive_;
#pragma warning disable 0169
	/// <summary>
	/// Caches the serialize callback delegate so that repeated registration reuses one wrapper.
	/// </summary>
	static Delegate GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler ()
	{
		if (cb_serialize_Lcom_yandex_runtime_bindings_Archive_ == null)
			cb_serialize_Lcom_yandex_runtime_bindings_Archive_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Serialize_Lcom_yandex_runtime_bindings_Archive_);
		return cb_serialize_Lcom_yandex_runtime_bindings_Archive_;
	}

	/// <summary>
	/// Called from Java when serialize runs on an object whose managed class overrides Serialize.
	/// Both incoming references are borrowed, and the archive is wrapped as IArchive before the
	/// override receives it.
	/// </summary>
	static void n_Serialize_Lcom_yandex_runtime_bindings_Archive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_archive)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.UserData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var archive = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive> (native_archive, JniHandleOwnership.DoNotTransfer);
		__this.Serialize (archive);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='UserData']/method[@name='serialize' and count(parameter)=1 and parameter[1][@type='com.yandex.runtime.bindings.Archive']]"
	[global::Android.Runtime.RegisterAttribute ("serialize", "(Lcom/yandex/runtime/bindings/Archive;)V", "GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler")]
	public virtual unsafe void Serialize (global::Com.Yandex.Runtime.Bindings.IArchive? archive)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A non-null archive must derive from Java.Lang.Object, because the cast that reads
			// its handle throws otherwise; a null archive goes to Java as a null reference.
			__args [0] = new JniArgumentValue ((archive == null) ? IntPtr.Zero : ((global::Java.Lang.Object) archive).Handle);
			const string __id = "serialize.(Lcom/yandex/runtime/bindings/Archive;)V";
			// Dispatch follows the same rule as Data, so a managed override can call
			// base.Serialize without recursion.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// Holds the archive wrapper until the Java call returns.
			GC.KeepAlive (archive);
		}
	}

}
