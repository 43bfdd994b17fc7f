/*
 * Managed peer for a Java MemoryPressureListener that implements Android's IComponentCallbacks2
 * and is built from a platform view. Each of its three callbacks (configuration change, low
 * memory, trim memory) has two paths. The public virtual method invokes the Java implementation on
 * this object's Java peer. The static n_ method receives calls from Java, finds the managed object
 * and calls the virtual method, so a managed override is the code that runs. Each handler getter
 * builds its marshalling delegate once and caches it in a static field.
 */
using System;
using Android.Content;
using Android.Runtime;
using Com.Yandex.Runtime.View.Internal;
using Java.Interop;

namespace Com.Yandex.Runtime.View.Internal {
	[global::Android.Runtime.Register (
			"com/yandex/runtime/view/internal/MemoryPressureListener",
			DoNotGenerateAcw=true)]
	public class MemoryPressureListener : global::Java.Lang.Object, global::Android.Content.IComponentCallbacks2
	{
		/// <summary>
		/// Peer metadata binding this managed type to the Java class. class_ref, ThresholdClass,
		/// ThresholdType and every instance-method call in this class go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/runtime/view/internal/MemoryPressureListener", typeof (MemoryPressureListener));

		/// <summary>
		/// Hides the inherited member with the class handle from _members, the same value
		/// ThresholdClass returns.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "https://github.com/xamarin/xamarin-android/issues/9120")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050", Justification = "https://github.com/xamarin/xamarin-android/issues/9120")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "https://github.com/xamarin/xamarin-android/issues/9120")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050", Justification = "https://github.com/xamarin/xamarin-android/issues/9120")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Constructor for classes derived from this class. Applications and derived
		/// classes should <i>not</i> call this constructor directly; it is called as part
		/// of the managed instance creation process.
		/// </summary>
		protected MemoryPressureListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates the Java object for this peer. It returns early when a handle is already set, so
		/// one peer never gets a second Java object.
		/// </summary>
		[Register (".ctor", "(Lcom/yandex/runtime/view/PlatformView;)V", "")]
		public unsafe MemoryPressureListener (global::Com.Yandex.Runtime.View.IPlatformView? platformView)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/yandex/runtime/view/PlatformView;)V";

			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null platformView is sent as a zero handle, which reaches the Java constructor
				// as null.
				__args [0] = new JniArgumentValue ((platformView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) platformView).Handle);
				// SetHandle runs between StartCreateInstance and FinishCreateInstance, so this
				// peer owns the new object's local reference before creation completes. GetType
				// passes the runtime type, so subclasses are covered.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only platformView's raw handle went to Java, so it is kept reachable until the
				// constructor call has returned.
				global::System.GC.KeepAlive (platformView);
			}
		}

		static Delegate? cb_onConfigurationChanged_Landroid_content_res_Configuration_;
#pragma warning disable CS0169
		/// <summary>
		/// Creates the delegate for n_OnConfigurationChanged on first request and returns the
		/// cached one afterwards.
		/// </summary>
		static Delegate GetOnConfigurationChanged_Landroid_content_res_Configuration_Handler ()
		{
			if (cb_onConfigurationChanged_Landroid_content_res_Configuration_ is null) {
				cb_onConfigurationChanged_Landroid_content_res_Configuration_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnConfigurationChanged_Landroid_content_res_Configuration_);
			}
			return cb_onConfigurationChanged_Landroid_content_res_Configuration_;
		}
#pragma warning restore CS0169

		/// <summary>
		/// Maps both the Java this-pointer and the configuration to managed objects without taking
		/// ownership of either handle. The null-forgiving operator does not check for null.
		/// </summary>
		static void n_OnConfigurationChanged_Landroid_content_res_Configuration_ (IntPtr jnienv, IntPtr native__this, IntPtr native_newConfig)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Yandex.Runtime.View.Internal.MemoryPressureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var newConfig = global::Java.Lang.Object.GetObject<global::Android.Content.Res.Configuration> (native_newConfig, JniHandleOwnership.DoNotTransfer)!;
			__this.OnConfigurationChanged (newConfig);
		}

		[Register ("onConfigurationChanged", "(Landroid/content/res/Configuration;)V", "GetOnConfigurationChanged_Landroid_content_res_Configuration_Handler")]
		public virtual unsafe void OnConfigurationChanged (global::Android.Content.Res.Configuration? newConfig)
		{
			const string __id = "onConfigurationChanged.(Landroid/content/res/Configuration;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((newConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) newConfig).Handle);
				// Calls onConfigurationChanged on the Java peer, with a zero handle standing for a
				// null configuration. newConfig is kept alive by the finally block until this
				// returns.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (newConfig);
			}
		}

		static Delegate? cb_onLowMemory;
#pragma warning disable CS0169
		static Delegate GetOnLowMemoryHandler ()
		{
			if (cb_onLowMemory is null) {
				// Same caching as the other handler getters: the delegate for n_OnLowMemory is
				// created once.
				cb_onLowMemory = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnLowMemory);
			}
			return cb_onLowMemory;
		}
#pragma warning restore CS0169

		static void n_OnLowMemory (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Yandex.Runtime.View.Internal.MemoryPressureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLowMemory ();
		}

		[Register ("onLowMemory", "()V", "GetOnLowMemoryHandler")]
		public virtual unsafe void OnLowMemory ()
		{
			const string __id = "onLowMemory.()V";
			// The method takes no arguments, so null is passed in place of an argument buffer.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_onTrimMemory_I;
#pragma warning disable CS0169
		static Delegate GetOnTrimMemory_IHandler ()
		{
			if (cb_onTrimMemory_I is null) {
				cb_onTrimMemory_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnTrimMemory_I);
			}
			return cb_onTrimMemory_I;
		}
#pragma warning restore CS0169

		/// <summary>
		/// Called from Java with the trim level as a raw int.
		/// </summary>
		static void n_OnTrimMemory_I (IntPtr jnienv, IntPtr native__this, int native_level)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Yandex.Runtime.View.Internal.MemoryPressureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The cast does no range check, so a level that matches no named TrimMemory member
			// still reaches OnTrimMemory with its numeric value.
			var level = (global::Android.Content.TrimMemory) native_level;
			__this.OnTrimMemory (level);
		}

		[Register ("onTrimMemory", "(I)V", "GetOnTrimMemory_IHandler")]
		public virtual unsafe void OnTrimMemory ([global::Android.Runtime.GeneratedEnum] global::Android.Content.TrimMemory level)
		{
			const string __id = "onTrimMemory.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			// The enum goes back to Java as its underlying int. No object handle is involved, so
			// no KeepAlive is needed.
			__args [0] = new JniArgumentValue ((int) level);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
