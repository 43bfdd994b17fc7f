/*
 * Exposes a Java offline map cache manager to managed Android code through JNI, together with the
 * nested listener types its asynchronous operations report back through. Each Register attribute
 * ties a member to a Java method name and JNI signature. It also gives a connector string naming
 * the static handler method the runtime uses when Java calls into a managed implementation. Every
 * listener comes in two halves: an Invoker that wraps an existing Java object and forwards managed
 * calls to it through cached method IDs, and an Implementor that gives a managed object its own
 * Java peer and turns incoming callbacks into EventHandler calls with a fixed sender. Callback
 * arguments reach subscribers in small EventArgs classes whose values are set once in the
 * constructor and exposed through read-only properties.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Offline_cache {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='OfflineCacheManager']"
	[Register ("com/yandex/mapkit/offline_cache/OfflineCacheManager", "", "Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManagerInvoker")]
	public interface IOfflineCacheManager : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Read-only property mapped to the Java isValid method; the signature ()Z means no
		/// arguments and a JNI boolean result, which the runtime converts to a C# bool.
		/// </summary>
		bool IsValid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='OfflineCacheManager']/method[@name='isValid' and count(parameter)=0]"
			[Register ("isValid", "()Z", "GetIsValidHandler:Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManagerInvoker, AppAndroidYandexMapLite")]
			get;
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='OfflineCacheManager']/method[@name='addErrorListener' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.offline_cache.OfflineCacheManager.ErrorListener']]"
		[Register ("addErrorListener", "(Lcom/yandex/mapkit/offline_cache/OfflineCacheManager$ErrorListener;)V", "GetAddErrorListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ErrorListener_Handler:Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManagerInvoker, AppAndroidYandexMapLite")]
		void AddErrorListener (global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IErrorListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='OfflineCacheManager']/method[@name='addNecessaryLayersAvailableListener' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.offline_cache.OfflineCacheManager.NecessaryLayersAvailableListener']]"
		[Register ("addNecessaryLayersAvailableListener", "(Lcom/yandex/mapkit/offline_cache/OfflineCacheManager$NecessaryLayersAvailableListener;)V", "GetAddNecessaryLayersAvailableListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_NecessaryLayersAvailableListener_Handler:Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManagerInvoker, AppAndroidYandexMapLite")]
		void AddNecessaryLayersAvailableListener (global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.INecessaryLayersAvailableListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='OfflineCacheManager']/method[@name='addRegionListUpdatesListener' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.offline_cache.RegionListUpdatesListener']]"
		[Register ("addRegionListUpdatesListener", "(Lcom/yandex/mapkit/offline_cache/RegionListUpdatesListener;)V", "GetAddRegionListUpdatesListener_Lcom_yandex_mapkit_offline_cache_RegionListUpdatesListener_Handler:Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManagerInvoker, AppAndroidYandexMapLite")]
		void AddRegionListUpdatesListener (global::Com.Yandex.Mapkit.Offline_cache.IRegionListUpdatesListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='OfflineCacheManager']/method[@name='addRegionListener' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.offline_cache.RegionListener']]"
		[Register ("addRegionListener", "(Lcom/yandex/mapkit/offline_cache/RegionListener;)V", "GetAddRegionListener_Lcom_yandex_mapkit_offline_cache_RegionListener_Handler:Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManagerInvoker, AppAndroidYandexMapLite")]
		void AddRegionListener (global::Com.Yandex.Mapkit.Offline_cache.IRegionListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='OfflineCacheManager']/method[@name='allowUseCellularNetwork' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("allowUseCellularNetwork", "(Z)V", "GetAllowUseCellularNetwork_ZHandler:Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManagerInvoker, AppAndroidYandexMapLite")]
		void AllowUseCellularNetwork (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='OfflineCacheManager']/method[@name='clear' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.offline_cache.OfflineCacheManager.ClearListener']]"
		[Register ("clear", "(Lcom/yandex/mapkit/offline_cache/OfflineCacheManager$ClearListener;)V", "GetClear_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ClearListener_Handler:Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManagerInvoker, AppAndroidYandexMapLite")]
		void Clear (global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IClearListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='OfflineCacheManager']/method[@name='computeCacheSize' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.offline_cache.OfflineCacheManager.SizeListener']]"
		[Register ("computeCacheSize", "(Lcom/yandex/mapkit/offline_cache/OfflineCacheManager$SizeListener;)V", "GetComputeCacheSize_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_SizeListener_Handler:Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManagerInvoker, AppAndroidYandexMapLite")]
		void ComputeCacheSize (global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.ISizeListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='OfflineCacheManager']/method[@name='drop' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("drop", "(I)V", "GetDrop_IHandler:Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManagerInvoker, AppAndroidYandexMapLite")]
		void Drop (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='OfflineCacheManager']/method[@name='dropRegionsWithoutNecessaryLayers' and count(parameter)=0]"
		[Register ("dropRegionsWithoutNecessaryLayers", "()V", "GetDropRegionsWithoutNecessaryLayersHandler:Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManagerInvoker, AppAndroidYandexMapLite")]
		void DropRegionsWithoutNecessaryLayers ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='OfflineCacheManager']/method[@name='enableAutoUpdate' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableAutoUpdate", "(Z)V", "GetEnableAutoUpdate_ZHandler:Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManagerInvoker, AppAndroidYandexMapLite")]
		void EnableAutoUpdate (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='OfflineCacheManager']/method[@name='getCities' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getCities", "(I)Ljava/util/List;", "GetGetCities_IHandler:Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManagerInvoker, AppAndroidYandexMapLite")]
		global::System.Collections.Generic.IList<string> GetCities (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='OfflineCacheManager']/method[@name='getDownloadedReleaseTime' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getDownloadedReleaseTime", "(I)Ljava/lang/Long;", "GetGetDownloadedReleaseTime_IHandler:Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManagerInvoker, AppAndroidYandexMapLite")]
		global::Java.Lang.Long GetDownloadedReleaseTime (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='OfflineCacheManager']/method[@name='getProgress' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getProgress", "(I)F", "GetGetProgress_IHandler:Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManagerInvoker, AppAndroidYandexMapLite")]
		float GetProgress (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='OfflineCacheManager']/method[@name='getState' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getState", "(I)Lcom/yandex/mapkit/offline_cache/RegionState;", "GetGetState_IHandler:Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManagerInvoker, AppAndroidYandexMapLite")]
		global::Com.Yandex.Mapkit.Offline_cache.RegionState GetState (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='OfflineCacheManager']/method[@name='isLegacyPath' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isLegacyPath", "(I)Z", "GetIsLegacyPath_IHandler:Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManagerInvoker, AppAndroidYandexMapLite")]
		bool IsLegacyPath (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='OfflineCacheManager']/method[@name='mayBeOutOfAvailableSpace' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("mayBeOutOfAvailableSpace", "(I)Z", "GetMayBeOutOfAvailableSpace_IHandler:Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManagerInvoker, AppAndroidYandexMapLite")]
		bool MayBeOutOfAvailableSpace (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='OfflineCacheManager']/method[@name='moveData' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.yandex.mapkit.offline_cache.DataMoveListener']]"
		[Register ("moveData", "(Ljava/lang/String;Lcom/yandex/mapkit/offline_cache/DataMoveListener;)V", "GetMoveData_Ljava_lang_String_Lcom_yandex_mapkit_offline_cache_DataMoveListener_Handler:Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManagerInvoker, AppAndroidYandexMapLite")]
		void MoveData (string p0, global::Com.Yandex.Mapkit.Offline_cache.IDataMoveListener p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='OfflineCacheManager']/method[@name='pauseDownload' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("pauseDownload", "(I)V", "GetPauseDownload_IHandler:Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManagerInvoker, AppAndroidYandexMapLite")]
		void PauseDownload (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='OfflineCacheManager']/method[@name='regions' and count(parameter)=0]"
		[Register ("regions", "()Ljava/util/List;", "GetRegionsHandler:Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManagerInvoker, AppAndroidYandexMapLite")]
		global::System.Collections.Generic.IList<global::Com.Yandex.Mapkit.Offline_cache.Region> Regions ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='OfflineCacheManager']/method[@name='removeErrorListener' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.offline_cache.OfflineCacheManager.ErrorListener']]"
		[Register ("removeErrorListener", "(Lcom/yandex/mapkit/offline_cache/OfflineCacheManager$ErrorListener;)V", "GetRemoveErrorListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_ErrorListener_Handler:Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManagerInvoker, AppAndroidYandexMapLite")]
		void RemoveErrorListener (global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IErrorListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='OfflineCacheManager']/method[@name='removeNecessaryLayersAvailableListener' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.offline_cache.OfflineCacheManager.NecessaryLayersAvailableListener']]"
		[Register ("removeNecessaryLayersAvailableListener", "(Lcom/yandex/mapkit/offline_cache/OfflineCacheManager$NecessaryLayersAvailableListener;)V", "GetRemoveNecessaryLayersAvailableListener_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_NecessaryLayersAvailableListener_Handler:Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManagerInvoker, AppAndroidYandexMapLite")]
		void RemoveNecessaryLayersAvailableListener (global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.INecessaryLayersAvailableListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='OfflineCacheManager']/method[@name='removeRegionListUpdatesListener' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.offline_cache.RegionListUpdatesListener']]"
		[Register ("removeRegionListUpdatesListener", "(Lcom/yandex/mapkit/offline_cache/RegionListUpdatesListener;)V", "GetRemoveRegionListUpdatesListener_Lcom_yandex_mapkit_offline_cache_RegionListUpdatesListener_Handler:Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManagerInvoker, AppAndroidYandexMapLite")]
		void RemoveRegionListUpdatesListener (global::Com.Yandex.Mapkit.Offline_cache.IRegionListUpdatesListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='OfflineCacheManager']/method[@name='removeRegionListener' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.offline_cache.RegionListener']]"
		[Register ("removeRegionListener", "(Lcom/yandex/mapkit/offline_cache/RegionListener;)V", "GetRemoveRegionListener_Lcom_yandex_mapkit_offline_cache_RegionListener_Handler:Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManagerInvoker, AppAndroidYandexMapLite")]
		void RemoveRegionListener (global::Com.Yandex.Mapkit.Offline_cache.IRegionListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='OfflineCacheManager']/method[@name='removeUnnecessaryLayers' and count(parameter)=0]"
		[Register ("removeUnnecessaryLayers", "()V", "GetRemoveUnnecessaryLayersHandler:Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManagerInvoker, AppAndroidYandexMapLite")]
		void RemoveUnnecessaryLayers ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='OfflineCacheManager']/method[@name='requestPath' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.offline_cache.OfflineCacheManager.PathGetterListener']]"
		[Register ("requestPath", "(Lcom/yandex/mapkit/offline_cache/OfflineCacheManager$PathGetterListener;)V", "GetRequestPath_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_PathGetterListener_Handler:Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManagerInvoker, AppAndroidYandexMapLite")]
		void RequestPath (global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IPathGetterListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='OfflineCacheManager']/method[@name='setCachePath' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.yandex.mapkit.offline_cache.OfflineCacheManager.PathSetterListener']]"
		[Register ("setCachePath", "(Ljava/lang/String;Lcom/yandex/mapkit/offline_cache/OfflineCacheManager$PathSetterListener;)V", "GetSetCachePath_Ljava_lang_String_Lcom_yandex_mapkit_offline_cache_OfflineCacheManager_PathSetterListener_Handler:Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManagerInvoker, AppAndroidYandexMapLite")]
		void SetCachePath (string p0, global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IPathSetterListener p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='OfflineCacheManager']/method[@name='startDownload' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("startDownload", "(I)V", "GetStartDownload_IHandler:Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManagerInvoker, AppAndroidYandexMapLite")]
		void StartDownload (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='OfflineCacheManager']/method[@name='stopDownload' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("stopDownload", "(I)V", "GetStopDownload_IHandler:Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManagerInvoker, AppAndroidYandexMapLite")]
		void StopDownload (int p0);

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='OfflineCacheManager.ClearListener']"
		[Register ("com/yandex/mapkit/offline_cache/OfflineCacheManager$ClearListener", DoNotGenerateAcw=true)]
		internal class IClearListenerInvoker : global::Java.Lang.Object, IClearListener {
			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object, not of the
			/// listener interface; method IDs are looked up on it, so it has to stay valid from the
			/// constructor until Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Handle of the listener interface's Java class, read from _members; Validate checks
			/// incoming objects against it.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Hands the base class the peer members for the interface type, so its JNI lookups
			/// resolve against the listener interface.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports class_ref to the base Java.Lang.Object as this peer's JNI class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Managed type recorded in _members, paired with ThresholdClass for the base class.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a raw JNI handle as IClearListener through the runtime's peer lookup; transfer
			/// tells whether the caller's reference is handed over or only borrowed. The new
			/// modifier hides the inherited static GetObject.
			/// </summary>
			public static new IClearListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IClearListener> (handle, transfer);
			}

			/// <summary>
			/// Runs as the argument of the base constructor call, so a handle whose Java object
			/// does not implement the listener throws InvalidCastException before any peer state or
			/// class_ref exists; the message names the object's real Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format (
								"Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle),
								"com.yandex.mapkit.offline_cache.OfflineCacheManager.ClearListener"));
				// A matching handle passes through unchanged to the base constructor.
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference at most once: zeroing it afterwards makes a
			/// repeated Dispose skip the delete, and the base call then releases the object's own
			/// handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Takes ownership of the handle as transfer says, after Validate has checked its type.
			/// </summary>
			public IClearListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass yields a local reference that is valid only in the current JNI
				// frame, so it is promoted to a global one for later method lookups and the local
				// one is freed at once to keep the local reference table from filling up.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Static delegate shared by all instances; it stays null until the runtime first asks
			/// for the handler.
			/// </summary>
			static Delegate cb_onClearCompleted;
#pragma warning disable 0169
			/// <summary>
			/// Reached by name through the connector string in the Register attribute of
			/// OnClearCompleted rather than from C# code, which is why the unused-member warning is
			/// disabled around it; it builds the delegate on the first call and returns the same
			/// object afterwards.
			/// </summary>
			static Delegate GetOnClearCompletedHandler ()
			{
				if (cb_onClearCompleted == null)
					cb_onClearCompleted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnClearCompleted);
				return cb_onClearCompleted;
			}

			/// <summary>
			/// Entry point when Java calls onClearCompleted on an object backed by managed code:
			/// native__this is resolved to its managed peer without taking ownership, because the
			/// reference belongs to the JNI caller, and the call goes on to the interface method,
			/// which on an implementor raises its Handler.
			/// </summary>
			static void n_OnClearCompleted (IntPtr jnienv, IntPtr native__this)
			{
				IClearListener __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IClearListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnClearCompleted ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache of the JNI method ID; zero means it has not been looked up yet.
			/// </summary>
			IntPtr id_onClearCompleted;
			/// <summary>
			/// Managed-to-Java direction: calls onClearCompleted on the wrapped Java object with no
			/// arguments.
			/// </summary>
			public unsafe void OnClearCompleted ()
			{
				// The first call resolves the ID against class_ref with signature ()V; later calls
				// reuse the cached value.
				if (id_onClearCompleted == IntPtr.Zero)
					id_onClearCompleted = JNIEnv.GetMethodID (class_ref, "onClearCompleted", "()V");
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onClearCompleted);
			}

			/// <summary>
			/// Binds the JNI type name of the listener interface to this invoker type;
			/// java_class_ref and JniPeerMembers both read from it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/offline_cache/OfflineCacheManager$ClearListener", typeof (IClearListenerInvoker));
		}

		/// <summary>
		/// Managed listener that owns a Java peer of the registered class, so it can be handed to
		/// Java wherever a ClearListener is expected; Java calls come back through OnClearCompleted
		/// and are forwarded to Handler.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/yandex/mapkit/offline_cache/OfflineCacheManager_ClearListenerImplementor")]
		internal sealed class IClearListenerImplementor : global::Java.Lang.Object, IClearListener {

			/// <summary>
			/// Object passed as the sender argument of every raised event; assigned in the
			/// constructor.
			/// </summary>
			object sender;

			/// <summary>
			/// The base constructor gets a zero handle and no ownership, so no Java object exists
			/// yet when the body starts.
			/// </summary>
			public unsafe IClearListenerImplementor (object sender)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means a peer was already attached during base construction, so
				// a second Java instance is not created.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;
				// Creates the Java instance of the class registered for this managed type, using
				// the no-argument constructor signature ()V.
				var h = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Adopts the returned local reference; TransferLocalRef lets the runtime take it
				// over instead of the caller deleting it.
				SetHandle (h.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes construction by running the Java constructor now that the managed
				// object is bound to the handle.
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
				this.sender = sender;
			}

			/// <summary>
			/// Multicast subscriber list; null when nobody is attached.
			/// </summary>
			public global::System.EventHandler? Handler;
#pragma warning disable 0169

			/// <summary>
			/// True when no subscriber remains, so a callback would do nothing.
			/// </summary>
			internal static bool __IsEmpty (IClearListenerImplementor value)
			{
				return value.Handler == null;
			}

			/// <summary>
			/// Called from Java through the native path; builds a fresh EventArgs for each call.
			/// </summary>
			public void OnClearCompleted ()
			{
				// Copies the field first, so a subscriber detaching between the null check and the
				// call cannot cause a NullReferenceException.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}
#pragma warning restore 0169
		}

		/// <summary>
		/// Same wrapping pattern as the clear listener invoker, for the two-callback ErrorListener;
		/// DoNotGenerateAcw is true because this type only wraps existing Java objects and needs no
		/// Java class of its own.
		/// </summary>
		[global::Android.Runtime.Register ("com/yandex/mapkit/offline_cache/OfflineCacheManager$ErrorListener", DoNotGenerateAcw=true)]
		internal class IErrorListenerInvoker : global::Java.Lang.Object, IErrorListener {
			/// <summary>
			/// Global reference to the wrapped object's concrete class, released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Interface class handle used by Validate.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Peer members for ErrorListener, used by base-class lookups.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Returns the per-instance class reference as the peer's JNI class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Resolves a handle to an IErrorListener; the null-forgiving operator only silences
			/// nullable warnings and performs no null check.
			/// </summary>
			public static new IErrorListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IErrorListener> (handle, transfer)!;
			}

			/// <summary>
			/// Rejects handles whose object is not an ErrorListener before the base constructor
			/// stores them.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format (
								"Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle),
								"com.yandex.mapkit.offline_cache.OfflineCacheManager.ErrorListener"));
				return handle;
			}

			/// <summary>
			/// Releases class_ref once and zeroes it before the base class frees the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs as the base constructor argument, so construction fails early on a
			/// wrong type.
			/// </summary>
			public IErrorListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference is promoted to a global one and then freed, because
				// class_ref must outlive this call.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate for onError, built on first request.
			/// </summary>
			static Delegate cb_onError_Lcom_yandex_runtime_Error_;
#pragma warning disable 0169
			/// <summary>
			/// Looked up by name through the onError connector string; every call after the first
			/// returns the same delegate.
			/// </summary>
			static Delegate GetOnError_Lcom_yandex_runtime_Error_Handler ()
			{
				if (cb_onError_Lcom_yandex_runtime_Error_ == null)
					cb_onError_Lcom_yandex_runtime_Error_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnError_Lcom_yandex_runtime_Error_);
				return cb_onError_Lcom_yandex_runtime_Error_;
			}

			/// <summary>
			/// Java-to-managed path for onError: resolves the receiver and the error argument to
			/// managed peers, neither taking ownership, then forwards the call.
			/// </summary>
			static void n_OnError_Lcom_yandex_runtime_Error_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IErrorListener __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IErrorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The error object is wrapped as IError while the reference stays owned by the JNI
				// caller.
				global::Com.Yandex.Runtime.IError p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.IError> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnError (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for onError, filled on first use.
			/// </summary>
			IntPtr id_onError_Lcom_yandex_runtime_Error_;
			/// <summary>
			/// Calls onError on the wrapped Java object, passing the error's Java handle.
			/// </summary>
			public unsafe void OnError (global::Com.Yandex.Runtime.IError p0)
			{
				if (id_onError_Lcom_yandex_runtime_Error_ == IntPtr.Zero)
					id_onError_Lcom_yandex_runtime_Error_ = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/yandex/runtime/Error;)V");
				// One JValue slot on the stack for the single argument; it lives only for this
				// call.
				JValue* __args = stackalloc JValue [1];
				// A JValue built from the managed error carries that error's Java handle.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onError_Lcom_yandex_runtime_Error_, __args);
			}

			/// <summary>
			/// Cached delegate for onRegionError.
			/// </summary>
			static Delegate cb_onRegionError_Lcom_yandex_runtime_Error_I;
#pragma warning disable 0169
			/// <summary>
			/// Handler lookup for onRegionError; _JniMarshal_PPLI_V matches env, receiver, one
			/// object reference and one int.
			/// </summary>
			static Delegate GetOnRegionError_Lcom_yandex_runtime_Error_IHandler ()
			{
				if (cb_onRegionError_Lcom_yandex_runtime_Error_I == null)
					cb_onRegionError_Lcom_yandex_runtime_Error_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnRegionError_Lcom_yandex_runtime_Error_I);
				return cb_onRegionError_Lcom_yandex_runtime_Error_I;
			}

			/// <summary>
			/// Forwards onRegionError: p1 arrives as a plain int with no conversion, while p0 is
			/// resolved to its managed IError peer.
			/// </summary>
			static void n_OnRegionError_Lcom_yandex_runtime_Error_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				IErrorListener __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IErrorListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Yandex.Runtime.IError p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.IError> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnRegionError (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for onRegionError.
			/// </summary>
			IntPtr id_onRegionError_Lcom_yandex_runtime_Error_I;
			/// <summary>
			/// Calls onRegionError on the wrapped object with the error and the int.
			/// </summary>
			public unsafe void OnRegionError (global::Com.Yandex.Runtime.IError p0, int p1)
			{
				if (id_onRegionError_Lcom_yandex_runtime_Error_I == IntPtr.Zero)
					id_onRegionError_Lcom_yandex_runtime_Error_I = JNIEnv.GetMethodID (class_ref, "onRegionError", "(Lcom/yandex/runtime/Error;I)V");
				// Two argument slots, filled in signature order, error object first and int
				// second; swapping them would hand Java values of the wrong types.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onRegionError_Lcom_yandex_runtime_Error_I, __args);
			}

			/// <summary>
			/// Binds ErrorListener's JNI type name to this invoker.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/offline_cache/OfflineCacheManager$ErrorListener", typeof (IErrorListenerInvoker));
		}
		
		/// <summary>
		/// Carries the error from onError to managed subscribers; the value is fixed at
		/// construction and exposed read-only.
		/// </summary>
		public class ErrorEventArgs : global::System.EventArgs {
			
			public ErrorEventArgs (global::Com.Yandex.Runtime.IError p0)
			{
				this.p0 = p0;
			}
			
			global::Com.Yandex.Runtime.IError p0;
			public global::Com.Yandex.Runtime.IError P0 {
				get { return p0; }
			}
		}
		
		/// <summary>
		/// Carries both onRegionError arguments, the error and the int, unchanged and read-only.
		/// </summary>
		public class RegionErrorEventArgs : global::System.EventArgs {
			
			public RegionErrorEventArgs (global::Com.Yandex.Runtime.IError p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}
			
			global::Com.Yandex.Runtime.IError p0;
			public global::Com.Yandex.Runtime.IError P0 {
				get { return p0; }
			}

			/// <summary>
			/// Int argument exactly as received from onRegionError; no range is checked here.
			/// </summary>
			int p1;
			public int P1 {
				get { return p1; }
			}
		}

		/// <summary>
		/// Managed ErrorListener with its own Java peer; each of its two callbacks raises its own
		/// handler field.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/yandex/mapkit/offline_cache/OfflineCacheManager_ErrorListenerImplementor")]
		internal sealed class IErrorListenerImplementor : global::Java.Lang.Object, IErrorListener {

			/// <summary>
			/// Sender used for both error events.
			/// </summary>
			object sender;

			/// <summary>
			/// Same construction sequence as the clear listener implementor: the Java instance is
			/// created only when no handle was attached during base construction.
			/// </summary>
			public unsafe IErrorListenerImplementor (object sender)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;
				var h = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (h.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
				// The sender is stored after the Java peer is complete.
				this.sender = sender;
			}

			/// <summary>
			/// Subscribers for onError; independent of OnRegionErrorHandler.
			/// </summary>
			public global::System.EventHandler<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.ErrorEventArgs>? OnErrorHandler;
#pragma warning disable 0169

			/// <summary>
			/// Empty only when both handler fields are null; one remaining subscriber keeps it
			/// non-empty, so OnErrorHandler null with OnRegionErrorHandler set gives false.
			/// </summary>
			internal static bool __IsEmpty (IErrorListenerImplementor value)
			{
				return value.OnErrorHandler == null && value.OnRegionErrorHandler == null;
			}

			/// <summary>
			/// Raises OnErrorHandler with a new ErrorEventArgs wrapping p0; does nothing without
			/// subscribers.
			/// </summary>
			public void OnError (global::Com.Yandex.Runtime.IError p0)
			{
				var __h = OnErrorHandler;
				if (__h != null)
					__h (sender, new global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.ErrorEventArgs (p0));
			}

			/// <summary>
			/// Subscribers for onRegionError.
			/// </summary>
			public global::System.EventHandler<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.RegionErrorEventArgs>? OnRegionErrorHandler;

			/// <summary>
			/// Raises OnRegionErrorHandler with both arguments, working on a snapshot of the field
			/// so concurrent detaching cannot null it mid-call.
			/// </summary>
			public void OnRegionError (global::Com.Yandex.Runtime.IError p0, int p1)
			{
				var __h = OnRegionErrorHandler;
				if (__h != null)
					__h (sender, new global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.RegionErrorEventArgs (p0, p1));
			}
#pragma warning restore 0169
		}

		/// <summary>
		/// Invoker for the argument-free NecessaryLayersAvailableListener; apart from names it
		/// follows the clear listener invoker step by step.
		/// </summary>
		[global::Android.Runtime.Register ("com/yandex/mapkit/offline_cache/OfflineCacheManager$NecessaryLayersAvailableListener", DoNotGenerateAcw=true)]
		internal class INecessaryLayersAvailableListenerInvoker : global::Java.Lang.Object, INecessaryLayersAvailableListener {
			/// <summary>
			/// Concrete class reference, kept global for the lifetime of the wrapper.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Interface class handle for type checks.
			/// </summary>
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

			/// <summary>
			/// Peer lookup for a raw handle, typed as INecessaryLayersAvailableListener.
			/// </summary>
			public static new INecessaryLayersAvailableListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<INecessaryLayersAvailableListener> (handle, transfer)!;
			}

			/// <summary>
			/// Throws InvalidCastException naming the object's real class when it does not
			/// implement this listener.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format (
								"Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle),
								"com.yandex.mapkit.offline_cache.OfflineCacheManager.NecessaryLayersAvailableListener"));
				return handle;
			}

			/// <summary>
			/// Frees class_ref and clears it so a second Dispose does not delete it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The class reference is captured once per wrapper.
			/// </summary>
			public INecessaryLayersAvailableListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate cache for onNecessaryLayersAvailable.
			/// </summary>
			static Delegate cb_onNecessaryLayersAvailable;
#pragma warning disable 0169
			/// <summary>
			/// Built once and reused; _JniMarshal_PP_V fits a callback that receives only env and
			/// receiver.
			/// </summary>
			static Delegate GetOnNecessaryLayersAvailableHandler ()
			{
				if (cb_onNecessaryLayersAvailable == null)
					cb_onNecessaryLayersAvailable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnNecessaryLayersAvailable);
				return cb_onNecessaryLayersAvailable;
			}

			/// <summary>
			/// Java-to-managed forwarder; the borrowed receiver reference is resolved to its
			/// managed peer.
			/// </summary>
			static void n_OnNecessaryLayersAvailable (IntPtr jnienv, IntPtr native__this)
			{
				INecessaryLayersAvailableListener __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.INecessaryLayersAvailableListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnNecessaryLayersAvailable ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onNecessaryLayersAvailable, resolved on the first call.
			/// </summary>
			IntPtr id_onNecessaryLayersAvailable;
			/// <summary>
			/// Invokes the Java callback with no arguments.
			/// </summary>
			public unsafe void OnNecessaryLayersAvailable ()
			{
				if (id_onNecessaryLayersAvailable == IntPtr.Zero)
					id_onNecessaryLayersAvailable = JNIEnv.GetMethodID (class_ref, "onNecessaryLayersAvailable", "()V");
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onNecessaryLayersAvailable);
			}

			/// <summary>
			/// Peer members tying the interface's JNI name to this invoker.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/offline_cache/OfflineCacheManager$NecessaryLayersAvailableListener", typeof (INecessaryLayersAvailableListenerInvoker));
		}

		/// <summary>
		/// Managed implementation handed to Java; incoming onNecessaryLayersAvailable calls raise
		/// Handler.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/yandex/mapkit/offline_cache/OfflineCacheManager_NecessaryLayersAvailableListenerImplementor")]
		internal sealed class INecessaryLayersAvailableListenerImplementor : global::Java.Lang.Object, INecessaryLayersAvailableListener {

			object sender;

			/// <summary>
			/// Constructs the Java peer only if none was attached during base construction.
			/// </summary>
			public unsafe INecessaryLayersAvailableListenerImplementor (object sender)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;
				var h = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (h.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
				// Sender for every raised event.
				this.sender = sender;
			}

			/// <summary>
			/// Subscribers notified with empty EventArgs.
			/// </summary>
			public global::System.EventHandler? Handler;
#pragma warning disable 0169

			/// <summary>
			/// True when Handler is null.
			/// </summary>
			internal static bool __IsEmpty (INecessaryLayersAvailableListenerImplementor value)
			{
				return value.Handler == null;
			}

			/// <summary>
			/// Raises Handler with plain EventArgs, since the callback carries no data.
			/// </summary>
			public void OnNecessaryLayersAvailable ()
			{
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}
#pragma warning restore 0169
		}

		/// <summary>
		/// Invoker for PathGetterListener, whose single callback carries a Java string and so needs
		/// string marshaling in both directions.
		/// </summary>
		[global::Android.Runtime.Register ("com/yandex/mapkit/offline_cache/OfflineCacheManager$PathGetterListener", DoNotGenerateAcw=true)]
		internal class IPathGetterListenerInvoker : global::Java.Lang.Object, IPathGetterListener {
			/// <summary>
			/// Global class reference used for the onPathReceived lookup.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Interface class handle that Validate checks against.
			/// </summary>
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

			/// <summary>
			/// Typed peer lookup for a PathGetterListener handle.
			/// </summary>
			public static new IPathGetterListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IPathGetterListener> (handle, transfer)!;
			}

			/// <summary>
			/// Fails with InvalidCastException when the handle's object is not a
			/// PathGetterListener.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format (
								"Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle),
								"com.yandex.mapkit.offline_cache.OfflineCacheManager.PathGetterListener"));
				return handle;
			}

			/// <summary>
			/// Releases the class reference once, then lets the base class release the object.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Checks the handle, then captures the object's class as a global reference.
			/// </summary>
			public IPathGetterListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate cache for onPathReceived.
			/// </summary>
			static Delegate cb_onPathReceived_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// _JniMarshal_PPL_V covers env, receiver and one object reference, here the Java
			/// string.
			/// </summary>
			static Delegate GetOnPathReceived_Ljava_lang_String_Handler ()
			{
				if (cb_onPathReceived_Ljava_lang_String_ == null)
					cb_onPathReceived_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPathReceived_Ljava_lang_String_);
				return cb_onPathReceived_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed path for onPathReceived.
			/// </summary>
			static void n_OnPathReceived_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IPathGetterListener __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IPathGetterListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the Java string into a managed string without taking ownership of the JNI
				// reference; a null Java string gives null, hence string?.
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnPathReceived (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for onPathReceived.
			/// </summary>
			IntPtr id_onPathReceived_Ljava_lang_String_;
			/// <summary>
			/// Managed-to-Java path: the managed string has to become a Java string before the
			/// call.
			/// </summary>
			public unsafe void OnPathReceived (string? p0)
			{
				if (id_onPathReceived_Ljava_lang_String_ == IntPtr.Zero)
					id_onPathReceived_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onPathReceived", "(Ljava/lang/String;)V");
				// Creates a new local Java string reference that this method owns.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				// Passes the local string reference as the only argument.
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onPathReceived_Ljava_lang_String_, __args);
				// Deletes the local string reference once Java returns; otherwise each call would
				// leave a reference behind until the current JNI frame ends.
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Peer members for PathGetterListener.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/offline_cache/OfflineCacheManager$PathGetterListener", typeof (IPathGetterListenerInvoker));
		}
		
		/// <summary>
		/// Holds the path string from onPathReceived, which may be null.
		/// </summary>
		public class PathGetterEventArgs : global::System.EventArgs {
			
			public PathGetterEventArgs (string? p0)
			{
				this.p0 = p0;
			}
			
			string? p0;
			public string? P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Managed PathGetterListener with its own Java peer; received paths are forwarded to
		/// Handler.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/yandex/mapkit/offline_cache/OfflineCacheManager_PathGetterListenerImplementor")]
		internal sealed class IPathGetterListenerImplementor : global::Java.Lang.Object, IPathGetterListener {

			object sender;

			/// <summary>
			/// Creates the Java instance with the no-argument constructor unless a handle is
			/// already attached.
			/// </summary>
			public unsafe IPathGetterListenerImplementor (object sender)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;
				var h = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (h.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
				this.sender = sender;
			}

			/// <summary>
			/// Subscribers receiving the path through PathGetterEventArgs.
			/// </summary>
			public global::System.EventHandler<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.PathGetterEventArgs>? Handler;
#pragma warning disable 0169

			/// <summary>
			/// True when no path subscriber is attached.
			/// </summary>
			internal static bool __IsEmpty (IPathGetterListenerImplementor value)
			{
				return value.Handler == null;
			}

			/// <summary>
			/// Wraps the received path, null included, in new event args and raises Handler.
			/// </summary>
			public void OnPathReceived (string? p0)
			{
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.PathGetterEventArgs (p0));
			}
#pragma warning restore 0169
		}

		/// <summary>
		/// Invoker for PathSetterListener, which has a success callback without arguments and a
		/// failure callback carrying an error.
		/// </summary>
		[global::Android.Runtime.Register ("com/yandex/mapkit/offline_cache/OfflineCacheManager$PathSetterListener", DoNotGenerateAcw=true)]
		internal class IPathSetterListenerInvoker : global::Java.Lang.Object, IPathSetterListener {
			/// <summary>
			/// Global class reference for both method lookups.
			/// </summary>
			IntPtr class_ref;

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

			/// <summary>
			/// Typed peer lookup for a PathSetterListener handle.
			/// </summary>
			public static new IPathSetterListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IPathSetterListener> (handle, transfer)!;
			}

			/// <summary>
			/// Type check that runs before the base constructor.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format (
								"Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle),
								"com.yandex.mapkit.offline_cache.OfflineCacheManager.PathSetterListener"));
				return handle;
			}

			/// <summary>
			/// Releases class_ref once before base disposal.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Captures the concrete class after validation.
			/// </summary>
			public IPathSetterListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate cache for onPathSet.
			/// </summary>
			static Delegate cb_onPathSet;
#pragma warning disable 0169
			/// <summary>
			/// Built on first request through the onPathSet connector string.
			/// </summary>
			static Delegate GetOnPathSetHandler ()
			{
				if (cb_onPathSet == null)
					cb_onPathSet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPathSet);
				return cb_onPathSet;
			}

			/// <summary>
			/// Forwards a Java onPathSet call to the managed peer.
			/// </summary>
			static void n_OnPathSet (IntPtr jnienv, IntPtr native__this)
			{
				IPathSetterListener __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IPathSetterListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnPathSet ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for onPathSet.
			/// </summary>
			IntPtr id_onPathSet;
			/// <summary>
			/// Calls onPathSet on the wrapped object with signature ()V.
			/// </summary>
			public unsafe void OnPathSet ()
			{
				if (id_onPathSet == IntPtr.Zero)
					id_onPathSet = JNIEnv.GetMethodID (class_ref, "onPathSet", "()V");
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onPathSet);
			}

			/// <summary>
			/// Delegate cache for onPathSetError.
			/// </summary>
			static Delegate cb_onPathSetError_Lcom_yandex_runtime_Error_;
#pragma warning disable 0169
			/// <summary>
			/// Built on first request through the onPathSetError connector string.
			/// </summary>
			static Delegate GetOnPathSetError_Lcom_yandex_runtime_Error_Handler ()
			{
				if (cb_onPathSetError_Lcom_yandex_runtime_Error_ == null)
					cb_onPathSetError_Lcom_yandex_runtime_Error_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPathSetError_Lcom_yandex_runtime_Error_);
				return cb_onPathSetError_Lcom_yandex_runtime_Error_;
			}

			/// <summary>
			/// Forwards onPathSetError, wrapping the error reference as a managed IError without
			/// taking ownership.
			/// </summary>
			static void n_OnPathSetError_Lcom_yandex_runtime_Error_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IPathSetterListener __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.IPathSetterListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Yandex.Runtime.IError p0 = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.IError> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnPathSetError (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for onPathSetError.
			/// </summary>
			IntPtr id_onPathSetError_Lcom_yandex_runtime_Error_;
			/// <summary>
			/// Calls onPathSetError with the error's Java handle as its only argument.
			/// </summary>
			public unsafe void OnPathSetError (global::Com.Yandex.Runtime.IError p0)
			{
				if (id_onPathSetError_Lcom_yandex_runtime_Error_ == IntPtr.Zero)
					id_onPathSetError_Lcom_yandex_runtime_Error_ = JNIEnv.GetMethodID (class_ref, "onPathSetError", "(Lcom/yandex/runtime/Error;)V");
				// Single stack-allocated argument slot.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onPathSetError_Lcom_yandex_runtime_Error_, __args);
			}

			/// <summary>
			/// Peer members for PathSetterListener.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/offline_cache/OfflineCacheManager$PathSetterListener", typeof (IPathSetterListenerInvoker));
		}
		
		/// <summary>
		/// Error payload for onPathSetError subscribers.
		/// </summary>
		public class PathSetErrorEventArgs : global::System.EventArgs {
			
			public PathSetErrorEventArgs (global::Com.Yandex.Runtime.IError p0)
			{
				this.p0 = p0;
			}
			
			global::Com.Yandex.Runtime.IError p0;
			public global::Com.Yandex.Runtime.IError P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Managed PathSetterListener; success and failure go to separate handler fields, so
		/// subscribers attach only to the outcome they need.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/yandex/mapkit/offline_cache/OfflineCacheManager_PathSetterListenerImplementor")]
		internal sealed class IPathSetterListenerImplementor : global::Java.Lang.Object, IPathSetterListener {

			object sender;

			/// <summary>
			/// Creates the Java peer only when the base constructor left the handle at zero.
			/// </summary>
			public unsafe IPathSetterListenerImplementor (object sender)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;
				var h = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (h.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
				// Sender shared by both events.
				this.sender = sender;
			}

			/// <summary>
			/// Success subscribers, raised with empty EventArgs.
			/// </summary>
			public global::System.EventHandler? OnPathSetHandler;
#pragma warning disable 0169

			/// <summary>
			/// Empty only when neither success nor error subscribers remain.
			/// </summary>
			internal static bool __IsEmpty (IPathSetterListenerImplementor value)
			{
				return value.OnPathSetHandler == null && value.OnPathSetErrorHandler == null;
			}

			/// <summary>
			/// Raises OnPathSetHandler when it is set.
			/// </summary>
			public void OnPathSet ()
			{
				var __h = OnPathSetHandler;
				if (__h != null)
					__h (sender, new global::System.EventArgs ());
			}

			/// <summary>
			/// Failure subscribers.
			/// </summary>
			public global::System.EventHandler<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.PathSetErrorEventArgs>? OnPathSetErrorHandler;

			/// <summary>
			/// Raises OnPathSetErrorHandler with the error wrapped in PathSetErrorEventArgs.
			/// </summary>
			public void OnPathSetError (global::Com.Yandex.Runtime.IError p0)
			{
				var __h = OnPathSetErrorHandler;
				if (__h != null)
					__h (sender, new global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.PathSetErrorEventArgs (p0));
			}
#pragma warning restore 0169
		}

		/// <summary>
		/// Invoker for SizeListener, whose callback carries a boxed Java Long rather than a
		/// primitive long, so the value can be null.
		/// </summary>
		[global::Android.Runtime.Register ("com/yandex/mapkit/offline_cache/OfflineCacheManager$SizeListener", DoNotGenerateAcw=true)]
		internal class ISizeListenerInvoker : global::Java.Lang.Object, ISizeListener {
			/// <summary>
			/// Global class reference for the onSizeComputed lookup.
			/// </summary>
			IntPtr class_ref;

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

			/// <summary>
			/// Typed peer lookup for a SizeListener handle.
			/// </summary>
			public static new ISizeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<ISizeListener> (handle, transfer)!;
			}

			/// <summary>
			/// Throws InvalidCastException when the handle is not a SizeListener.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format (
								"Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle),
								"com.yandex.mapkit.offline_cache.OfflineCacheManager.SizeListener"));
				return handle;
			}

			/// <summary>
			/// Releases the class reference once, then disposes the base object.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validates the handle and keeps its class as a global reference.
			/// </summary>
			public ISizeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Delegate cache for onSizeComputed.
			/// </summary>
			static Delegate cb_onSizeComputed_Ljava_lang_Long_;
#pragma warning disable 0169
			/// <summary>
			/// Uses _JniMarshal_PPL_V because the Long arrives as an object reference, not a jlong.
			/// </summary>
			static Delegate GetOnSizeComputed_Ljava_lang_Long_Handler ()
			{
				if (cb_onSizeComputed_Ljava_lang_Long_ == null)
					cb_onSizeComputed_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSizeComputed_Ljava_lang_Long_);
				return cb_onSizeComputed_Ljava_lang_Long_;
			}

			/// <summary>
			/// Java-to-managed path for onSizeComputed.
			/// </summary>
			static void n_OnSizeComputed_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				ISizeListener __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.ISizeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the Long reference without taking ownership and without the null-forgiving
				// operator, so a null size arrives as null.
				global::Java.Lang.Long? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnSizeComputed (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for onSizeComputed.
			/// </summary>
			IntPtr id_onSizeComputed_Ljava_lang_Long_;
			/// <summary>
			/// Managed-to-Java path; the signature names java/lang/Long, so the boxed object's
			/// handle is passed.
			/// </summary>
			public unsafe void OnSizeComputed (global::Java.Lang.Long? p0)
			{
				if (id_onSizeComputed_Ljava_lang_Long_ == IntPtr.Zero)
					id_onSizeComputed_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "onSizeComputed", "(Ljava/lang/Long;)V");
				// One argument slot holding the Long's handle.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSizeComputed_Ljava_lang_Long_, __args);
			}

			/// <summary>
			/// Peer members for SizeListener.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/offline_cache/OfflineCacheManager$SizeListener", typeof (ISizeListenerInvoker));
		}
		
		/// <summary>
		/// Carries the possibly null Long from onSizeComputed; reading its numeric value needs a
		/// null check first.
		/// </summary>
		public class SizeEventArgs : global::System.EventArgs {
			
			public SizeEventArgs (global::Java.Lang.Long? p0)
			{
				this.p0 = p0;
			}
			
			global::Java.Lang.Long? p0;
			public global::Java.Lang.Long? P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Managed SizeListener with its own Java peer; computed sizes are forwarded to Handler.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/yandex/mapkit/offline_cache/OfflineCacheManager_SizeListenerImplementor")]
		internal sealed class ISizeListenerImplementor : global::Java.Lang.Object, ISizeListener {

			object sender;

			/// <summary>
			/// Creates the Java instance only when no handle was attached during base construction.
			/// </summary>
			public unsafe ISizeListenerImplementor (object sender)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;
				var h = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (h.Handle, JniHandleOwnership.TransferLocalRef);
				JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
				this.sender = sender;
			}

			/// <summary>
			/// Subscribers receiving SizeEventArgs.
			/// </summary>
			public global::System.EventHandler<global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.SizeEventArgs>? Handler;
#pragma warning disable 0169

			/// <summary>
			/// True when no size subscriber is attached.
			/// </summary>
			internal static bool __IsEmpty (ISizeListenerImplementor value)
			{
				return value.Handler == null;
			}

			/// <summary>
			/// Wraps the size, null included, and raises Handler through a snapshot of the field.
			/// </summary>
			public void OnSizeComputed (global::Java.Lang.Long? p0)
			{
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager.SizeEventArgs (p0));
			}
#pragma warning restore 0169
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='OfflineCacheManager.ClearListener']"
		[Register ("com/yandex/mapkit/offline_cache/OfflineCacheManager$ClearListener", "", "Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager/IClearListenerInvoker")]
		public interface IClearListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='OfflineCacheManager.ClearListener']/method[@name='onClearCompleted' and count(parameter)=0]"
			[Register ("onClearCompleted", "()V", "GetOnClearCompletedHandler:Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager/IClearListenerInvoker, AppAndroidYandexMapLite")]
			void OnClearCompleted ();
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='OfflineCacheManager.ErrorListener']"
		[Register ("com/yandex/mapkit/offline_cache/OfflineCacheManager$ErrorListener", "", "Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager/IErrorListenerInvoker")]
		public interface IErrorListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='OfflineCacheManager.ErrorListener']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.yandex.runtime.Error']]"
			[Register ("onError", "(Lcom/yandex/runtime/Error;)V", "GetOnError_Lcom_yandex_runtime_Error_Handler:Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager/IErrorListenerInvoker, AppAndroidYandexMapLite")]
			void OnError (global::Com.Yandex.Runtime.IError p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='OfflineCacheManager.ErrorListener']/method[@name='onRegionError' and count(parameter)=2 and parameter[1][@type='com.yandex.runtime.Error'] and parameter[2][@type='int']]"
			[Register ("onRegionError", "(Lcom/yandex/runtime/Error;I)V", "GetOnRegionError_Lcom_yandex_runtime_Error_IHandler:Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager/IErrorListenerInvoker, AppAndroidYandexMapLite")]
			void OnRegionError (global::Com.Yandex.Runtime.IError p0, int p1);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='OfflineCacheManager.NecessaryLayersAvailableListener']"
		[Register ("com/yandex/mapkit/offline_cache/OfflineCacheManager$NecessaryLayersAvailableListener", "", "Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager/INecessaryLayersAvailableListenerInvoker")]
		public interface INecessaryLayersAvailableListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='OfflineCacheManager.NecessaryLayersAvailableListener']/method[@name='onNecessaryLayersAvailable' and count(parameter)=0]"
			[Register ("onNecessaryLayersAvailable", "()V", "GetOnNecessaryLayersAvailableHandler:Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager/INecessaryLayersAvailableListenerInvoker, AppAndroidYandexMapLite")]
			void OnNecessaryLayersAvailable ();
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='OfflineCacheManager.PathGetterListener']"
		[Register ("com/yandex/mapkit/offline_cache/OfflineCacheManager$PathGetterListener", "", "Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager/IPathGetterListenerInvoker")]
		public interface IPathGetterListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='OfflineCacheManager.PathGetterListener']/method[@name='onPathReceived' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("onPathReceived", "(Ljava/lang/String;)V", "GetOnPathReceived_Ljava_lang_String_Handler:Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager/IPathGetterListenerInvoker, AppAndroidYandexMapLite")]
			void OnPathReceived (string? p0);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='OfflineCacheManager.PathSetterListener']"
		[Register ("com/yandex/mapkit/offline_cache/OfflineCacheManager$PathSetterListener", "", "Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager/IPathSetterListenerInvoker")]
		public interface IPathSetterListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='OfflineCacheManager.PathSetterListener']/method[@name='onPathSet' and count(parameter)=0]"
			[Register ("onPathSet", "()V", "GetOnPathSetHandler:Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager/IPathSetterListenerInvoker, AppAndroidYandexMapLite")]
			void OnPathSet ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='OfflineCacheManager.PathSetterListener']/method[@name='onPathSetError' and count(parameter)=1 and parameter[1][@type='com.yandex.runtime.Error']]"
			[Register ("onPathSetError", "(Lcom/yandex/runtime/Error;)V", "GetOnPathSetError_Lcom_yandex_runtime_Error_Handler:Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager/IPathSetterListenerInvoker, AppAndroidYandexMapLite")]
			void OnPathSetError (global::Com.Yandex.Runtime.IError p0);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='OfflineCacheManager.SizeListener']"
		[Register ("com/yandex/mapkit/offline_cache/OfflineCacheManager$SizeListener", "", "Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager/ISizeListenerInvoker")]
		public interface ISizeListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.offline_cache']/interface[@name='OfflineCacheManager.SizeListener']/method[@name='onSizeComputed' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
			[Register ("onSizeComputed", "(Ljava/lang/Long;)V", "GetOnSizeComputed_Ljava_lang_Long_Handler:Com.Yandex.Mapkit.Offline_cache.IOfflineCacheManager/ISizeListenerInvoker, AppAndroidYandexMapLite")]
			void OnSizeComputed (global::Java.Lang.Long? p0);
		}
	}
}
