/*
 * Connects a Java storage-manager interface and its two nested callback interfaces to .NET. Apart
 * from IsValid, each operation takes a listener and reports back through it rather than returning
 * a value: Clear reports through a clear listener, and the four size operations (compute, read
 * limit, reset limit, set limit) share one size listener that receives either a boxed long or an
 * error. Each listener has an invoker class, which forwards managed calls to a Java object through
 * JNI using method IDs looked up on first use. Each also has an implementor class, a Java-backed
 * object that raises .NET delegates with the sender it was constructed with. Java calls into
 * managed code through the static n_ methods, whose delegates come from the Get...Handler methods
 * named in the Register attributes.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Yandex.Mapkit.Storage {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.storage']/interface[@name='StorageManager']"
	[Register ("com/yandex/mapkit/storage/StorageManager", "", "Com.Yandex.Mapkit.Storage.IStorageManagerInvoker")]
	public interface IStorageManager : IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// Read through the Java isValid method, which takes no arguments and returns a JNI
		/// boolean.
		/// </summary>
		bool IsValid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.storage']/interface[@name='StorageManager']/method[@name='isValid' and count(parameter)=0]"
			[Register ("isValid", "()Z", "GetIsValidHandler:Com.Yandex.Mapkit.Storage.IStorageManagerInvoker, AppAndroidYandexMapLite")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.storage']/interface[@name='StorageManager']/method[@name='addStorageErrorListener' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.storage.StorageErrorListener']]"
		[Register ("addStorageErrorListener", "(Lcom/yandex/mapkit/storage/StorageErrorListener;)V", "GetAddStorageErrorListener_Lcom_yandex_mapkit_storage_StorageErrorListener_Handler:Com.Yandex.Mapkit.Storage.IStorageManagerInvoker, AppAndroidYandexMapLite")]
		void AddStorageErrorListener (global::Com.Yandex.Mapkit.Storage.IStorageErrorListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.storage']/interface[@name='StorageManager']/method[@name='clear' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.storage.StorageManager.ClearListener']]"
		[Register ("clear", "(Lcom/yandex/mapkit/storage/StorageManager$ClearListener;)V", "GetClear_Lcom_yandex_mapkit_storage_StorageManager_ClearListener_Handler:Com.Yandex.Mapkit.Storage.IStorageManagerInvoker, AppAndroidYandexMapLite")]
		void Clear (global::Com.Yandex.Mapkit.Storage.IStorageManager.IClearListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.storage']/interface[@name='StorageManager']/method[@name='computeSize' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.storage.StorageManager.SizeListener']]"
		[Register ("computeSize", "(Lcom/yandex/mapkit/storage/StorageManager$SizeListener;)V", "GetComputeSize_Lcom_yandex_mapkit_storage_StorageManager_SizeListener_Handler:Com.Yandex.Mapkit.Storage.IStorageManagerInvoker, AppAndroidYandexMapLite")]
		void ComputeSize (global::Com.Yandex.Mapkit.Storage.IStorageManager.ISizeListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.storage']/interface[@name='StorageManager']/method[@name='maxTileStorageSize' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.storage.StorageManager.SizeListener']]"
		[Register ("maxTileStorageSize", "(Lcom/yandex/mapkit/storage/StorageManager$SizeListener;)V", "GetMaxTileStorageSize_Lcom_yandex_mapkit_storage_StorageManager_SizeListener_Handler:Com.Yandex.Mapkit.Storage.IStorageManagerInvoker, AppAndroidYandexMapLite")]
		void MaxTileStorageSize (global::Com.Yandex.Mapkit.Storage.IStorageManager.ISizeListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.storage']/interface[@name='StorageManager']/method[@name='removeStorageErrorListener' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.storage.StorageErrorListener']]"
		[Register ("removeStorageErrorListener", "(Lcom/yandex/mapkit/storage/StorageErrorListener;)V", "GetRemoveStorageErrorListener_Lcom_yandex_mapkit_storage_StorageErrorListener_Handler:Com.Yandex.Mapkit.Storage.IStorageManagerInvoker, AppAndroidYandexMapLite")]
		void RemoveStorageErrorListener (global::Com.Yandex.Mapkit.Storage.IStorageErrorListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.storage']/interface[@name='StorageManager']/method[@name='resetMaxTileStorageSize' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.storage.StorageManager.SizeListener']]"
		[Register ("resetMaxTileStorageSize", "(Lcom/yandex/mapkit/storage/StorageManager$SizeListener;)V", "GetResetMaxTileStorageSize_Lcom_yandex_mapkit_storage_StorageManager_SizeListener_Handler:Com.Yandex.Mapkit.Storage.IStorageManagerInvoker, AppAndroidYandexMapLite")]
		void ResetMaxTileStorageSize (global::Com.Yandex.Mapkit.Storage.IStorageManager.ISizeListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.storage']/interface[@name='StorageManager']/method[@name='setMaxTileStorageSize' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='com.yandex.mapkit.storage.StorageManager.SizeListener']]"
		[Register ("setMaxTileStorageSize", "(JLcom/yandex/mapkit/storage/StorageManager$SizeListener;)V", "GetSetMaxTileStorageSize_JLcom_yandex_mapkit_storage_StorageManager_SizeListener_Handler:Com.Yandex.Mapkit.Storage.IStorageManagerInvoker, AppAndroidYandexMapLite")]
		void SetMaxTileStorageSize (long p0, global::Com.Yandex.Mapkit.Storage.IStorageManager.ISizeListener p1);

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.storage']/interface[@name='StorageManager']/type[@jni-type='com/yandex/mapkit/storage/StorageManager$ClearListener']"
		[Register ("com/yandex/mapkit/storage/StorageManager$ClearListener", DoNotGenerateAcw=true)]
		internal class IClearListenerInvoker : global::Java.Lang.Object, IStorageManager.IClearListener {
			/// <summary>
			/// Global reference to the wrapped object's concrete Java class. The constructor
			/// creates it and Dispose deletes it; OnClearCompleted resolves its method ID against
			/// it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Static peer-member table for the clear-listener interface, shared by every invoker
			/// instance.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/storage/StorageManager$ClearListener", typeof (IClearListenerInvoker));

			static IntPtr java_class_ref {
				get {
					// Returns the interface class handle, which Validate uses to check that a
					// handle implements the clear listener.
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
				// Reports the concrete class from class_ref to the base class instead of the
				// interface class.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static new IStorageManager.IClearListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				// Reuses an existing managed peer for the handle when there is one; otherwise the
				// runtime creates one, and transfer sets reference ownership.
				return global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Storage.IStorageManager.IClearListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Called as the base-constructor argument, so a handle to an object that is not a
				// clear listener throws InvalidCastException before any state is set.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.storage.StorageManager.ClearListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Releases the global class reference at most once; zeroing it makes a second
				// Dispose skip the delete, and the base class then releases the object handle.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IClearListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Converts the short-lived local class reference into a global one that survives
				// across JNI calls, then deletes the local reference straight away.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Static, so the delegate is built once and stays alive for native callers.
			/// </summary>
			static Delegate cb_onClearCompleted;
#pragma warning disable 0169
			static Delegate GetOnClearCompletedHandler ()
			{
				// Built on the first request and reused afterwards; the method that the Register
				// attribute on IClearListener.OnClearCompleted names returns it.
				if (cb_onClearCompleted is null)
					cb_onClearCompleted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnClearCompleted);
				return cb_onClearCompleted;
			}

			static void n_OnClearCompleted (IntPtr jnienv, IntPtr native__this)
			{
				// Java's this is wrapped with DoNotTransfer; the callback has no argument, so it
				// goes straight to the managed listener.
				IStorageManager.IClearListener __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Storage.IStorageManager.IClearListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnClearCompleted ();
			}
#pragma warning restore 0169

			IntPtr id_onClearCompleted;
			public unsafe void OnClearCompleted ()
			{
				// Resolved lazily per instance. The callback takes no arguments, so no argument
				// array is built and the plain CallVoidMethod overload is used.
				if (id_onClearCompleted == IntPtr.Zero)
					id_onClearCompleted = JNIEnv.GetMethodID (class_ref, "onClearCompleted", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onClearCompleted);
			}

		}

		[global::Android.Runtime.Register ("mono/com/yandex/mapkit/storage/StorageManager_ClearListenerImplementor")]
		internal sealed class IClearListenerImplementor : global::Java.Lang.Object, IClearListener {
			/// <summary>
			/// Sender handed to Handler; assigned only when this constructor creates the Java
			/// instance.
			/// </summary>
			object sender;

			/// <summary>
			/// Single public delegate for clear completion; __IsEmpty reports when it is null.
			/// </summary>
			public EventHandler? Handler;

			public unsafe IClearListenerImplementor (object sender)
				: base (
					IntPtr.Zero,
					JniHandleOwnership.DoNotTransfer)
			{
				// If the base constructor already left a handle, construction stops here: no Java
				// object is created and sender stays null.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Creates the registered Java class through its no-argument constructor,
					// adopts the returned local reference as this object's handle, and then
					// completes construction. Sender is stored only after all three steps succeed.
					var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
					this.sender = sender;
				} finally {
				}
			}

			public void OnClearCompleted ()
			{
				// Local copy guards against the handler being cleared between the null check and
				// the call. Completion carries no data, so an empty EventArgs is sent.
				var __h = Handler;
				if (__h != null)
					__h (sender, new System.EventArgs ());
			}

			internal static bool __IsEmpty (IClearListenerImplementor value)
			{
				// True when no clear handler is attached.
				return value.Handler == null;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.storage']/interface[@name='StorageManager']/type[@jni-type='com/yandex/mapkit/storage/StorageManager$SizeListener']"
		[Register ("com/yandex/mapkit/storage/StorageManager$SizeListener", DoNotGenerateAcw=true)]
		internal class ISizeListenerInvoker : global::Java.Lang.Object, IStorageManager.ISizeListener {
			/// <summary>
			/// Global reference to the concrete Java class of the wrapped size listener; both
			/// method IDs are resolved against it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Static peer-member table for the size-listener interface; it supplies the interface
			/// class for Validate and the managed peer type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/storage/StorageManager$SizeListener", typeof (ISizeListenerInvoker));

			static IntPtr java_class_ref {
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
				// Hands the concrete class from class_ref to the base class.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static new IStorageManager.ISizeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				// Returns the managed peer for the handle, creating one if none exists; ownership
				// follows transfer.
				return global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Storage.IStorageManager.ISizeListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Checks the handle against the size-listener interface before the base
				// constructor keeps it; a mismatch throws InvalidCastException naming the actual
				// Java class.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.yandex.mapkit.storage.StorageManager.SizeListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the class reference once and clears the field, so a repeated Dispose
				// does no second delete; base.Dispose then releases the handle.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ISizeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference is only valid in the current JNI frame, so a global
				// copy is kept and the local one is released.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached statically so native code keeps a live delegate and it is created only once.
			/// </summary>
			static Delegate cb_onError_Lcom_yandex_runtime_Error_;
#pragma warning disable 0169
			static Delegate GetOnError_Lcom_yandex_runtime_Error_Handler ()
			{
				// Created on the first request, then returned unchanged on each later one.
				if (cb_onError_Lcom_yandex_runtime_Error_ is null)
					cb_onError_Lcom_yandex_runtime_Error_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Lcom_yandex_runtime_Error_);
				return cb_onError_Lcom_yandex_runtime_Error_;
			}

			static void n_OnError_Lcom_yandex_runtime_Error_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Wraps Java's this and the error without taking ownership of either reference; a
				// null error reaches the managed listener as null.
				IStorageManager.ISizeListener __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Storage.IStorageManager.ISizeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Yandex.Runtime.IError? p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.IError> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnError (p0);
			}
#pragma warning restore 0169

			IntPtr id_onError_Lcom_yandex_runtime_Error_;
			public unsafe void OnError (global::Com.Yandex.Runtime.IError? p0)
			{
				// Method ID looked up once per instance against class_ref, then reused.
				if (id_onError_Lcom_yandex_runtime_Error_ == IntPtr.Zero)
					id_onError_Lcom_yandex_runtime_Error_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/yandex/runtime/Error;)V");
				JValue* __args = stackalloc JValue [1];
				// Sends the error as the single object argument; null passes through as a Java
				// null.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle,
					id_onError_Lcom_yandex_runtime_Error_, __args);
			}

			/// <summary>
			/// Static cache for the success delegate, built once and kept reachable.
			/// </summary>
			static Delegate cb_onSuccess_Ljava_lang_Long_;
#pragma warning disable 0169
			static Delegate GetOnSuccess_Ljava_lang_Long_Handler ()
			{
				if (cb_onSuccess_Ljava_lang_Long_ is null)
					cb_onSuccess_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSuccess_Ljava_lang_Long_);
				return cb_onSuccess_Ljava_lang_Long_;
			}

			static void n_OnSuccess_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IStorageManager.ISizeListener __this = global::Java.Lang.Object.GetObject<Com.Yandex.Mapkit.Storage.IStorageManager.ISizeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The size arrives as a boxed java.lang.Long, not a primitive long, so it is
				// wrapped as an object and may be null.
				global::Java.Lang.Long? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnSuccess (p0);
			}
#pragma warning restore 0169

			IntPtr id_onSuccess_Ljava_lang_Long_;
			/// <summary>
			/// Forwards a size result to the wrapped Java listener.
			/// </summary>
			public unsafe void OnSuccess (global::Java.Lang.Long? p0)
			{
				if (id_onSuccess_Ljava_lang_Long_ == IntPtr.Zero)
					id_onSuccess_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Ljava/lang/Long;)V");
				JValue* __args = stackalloc JValue [1];
				// The Long travels as an object reference; a null p0 reaches Java as null.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle,
					id_onSuccess_Ljava_lang_Long_, __args);
			}

		}

		[global::Android.Runtime.Register ("mono/com/yandex/mapkit/storage/StorageManager_SizeListenerImplementor")]
		internal sealed class ISizeListenerImplementor : global::Java.Lang.Object, ISizeListener {
			/// <summary>
			/// Sender for both size events; set only when the constructor creates the Java
			/// instance.
			/// </summary>
			object sender;

			/// <summary>
			/// One handler field per callback; callers attach delegates here, and __IsEmpty checks
			/// both fields.
			/// </summary>
			public EventHandler<ErrorEventArgs>? OnErrorHandler;

			public EventHandler<SuccessEventArgs>? OnSuccessHandler;

			public unsafe ISizeListenerImplementor (object sender)
				: base (
					IntPtr.Zero,
					JniHandleOwnership.DoNotTransfer)
			{
				// With a handle already present after the base call, construction ends here
				// without creating a Java object, and sender stays null.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Builds the Java peer with its no-argument constructor, takes over the local
					// reference as the handle, and completes construction before storing the
					// sender.
					var __r = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
					this.sender = sender;
				} finally {
				}
			}

			public void OnError (global::Com.Yandex.Runtime.IError? p0)
			{
				// Reads the field once into a local so a concurrent unsubscribe cannot null it
				// between the check and the call; with no handler the error is dropped.
				var __h = OnErrorHandler;
				if (__h != null)
					__h (sender, new ErrorEventArgs (p0));
			}

			public void OnSuccess (global::Java.Lang.Long? p0)
			{
				// Wraps the boxed size unchanged, including null, in SuccessEventArgs for the
				// success handler.
				var __h = OnSuccessHandler;
				if (__h != null)
					__h (sender, new SuccessEventArgs (p0));
			}

			internal static bool __IsEmpty (ISizeListenerImplementor value)
			{
				// True only when neither the error handler nor the success handler is attached.
				return value.OnErrorHandler == null && value.OnSuccessHandler == null;
			}
		}

		public class ErrorEventArgs : global::System.EventArgs
		{
			/// <summary>
			/// The error exactly as received from Java; it may be null.
			/// </summary>
			global::Com.Yandex.Runtime.IError? p0;

			public ErrorEventArgs (global::Com.Yandex.Runtime.IError? p0)
			{
				this.p0 = p0;
			}

			public global::Com.Yandex.Runtime.IError? P0 {
				get { return p0; }
			}
		}

		public class SuccessEventArgs : global::System.EventArgs
		{
			/// <summary>
			/// The size as the boxed Java Long received from the callback; callers must check it
			/// for null before reading the value.
			/// </summary>
			global::Java.Lang.Long? p0;

			public SuccessEventArgs (global::Java.Lang.Long? p0)
			{
				this.p0 = p0;
			}

			public global::Java.Lang.Long? P0 {
				get { return p0; }
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.storage']/interface[@name='StorageManager.ClearListener']"
		[Register ("com/yandex/mapkit/storage/StorageManager$ClearListener", "", "Com.Yandex.Mapkit.Storage.IStorageManager/IClearListenerInvoker")]
		public interface IClearListener : IJavaObject, IDisposable, IJavaPeerable
		{


			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.storage']/interface[@name='StorageManager.ClearListener']/method[@name='onClearCompleted' and count(parameter)=0]"
			[Register ("onClearCompleted", "()V", "GetOnClearCompletedHandler:Com.Yandex.Mapkit.Storage.IStorageManager/IClearListenerInvoker, AppAndroidYandexMapLite")]
			void OnClearCompleted ();

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.storage']/interface[@name='StorageManager.SizeListener']"
		[Register ("com/yandex/mapkit/storage/StorageManager$SizeListener", "", "Com.Yandex.Mapkit.Storage.IStorageManager/ISizeListenerInvoker")]
		public interface ISizeListener : IJavaObject, IDisposable, IJavaPeerable
		{


			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.storage']/interface[@name='StorageManager.SizeListener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.yandex.runtime.Error']]"
			[Register ("onError", "(Lcom/yandex/runtime/Error;)V", "GetOnError_Lcom_yandex_runtime_Error_Handler:Com.Yandex.Mapkit.Storage.IStorageManager/ISizeListenerInvoker, AppAndroidYandexMapLite")]
			void OnError (global::Com.Yandex.Runtime.IError? p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.storage']/interface[@name='StorageManager.SizeListener']/method[@name='onSuccess' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
			[Register ("onSuccess", "(Ljava/lang/Long;)V", "GetOnSuccess_Ljava_lang_Long_Handler:Com.Yandex.Mapkit.Storage.IStorageManager/ISizeListenerInvoker, AppAndroidYandexMapLite")]
			void OnSuccess (global::Java.Lang.Long? p0);

		}

	}
}
