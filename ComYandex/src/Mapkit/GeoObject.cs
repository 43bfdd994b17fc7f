/*
 * Wraps a Java GeoObject so that managed code can create one and read its name, description text,
 * geometry list, bounding box, attribution map, metadata container and the string list exposed as
 * Aref, and can serialize it into an archive. Each read makes a JNI virtual call and converts the
 * returned local reference into a managed value. All calls resolve through the static _members
 * table by JNI name and signature strings. The registered n_ callbacks let Java reach getters or
 * Serialize that a managed subclass overrides: each handler factory builds its delegate once and
 * caches it in a static field, and each callback finds the managed peer and hands its result back
 * as a JNI local reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='GeoObject']"
	[global::Android.Runtime.RegisterAttribute ("com/yandex/mapkit/GeoObject", DoNotGenerateAcw=true)]
	public class GeoObject : global::Java.Lang.Object, global::Com.Yandex.Runtime.Bindings.ISerializable {
		/// <summary>
		/// One member table per class, keyed by the JNI class name, shared by every instance and
		/// static call below; the name string must match the Java class exactly or method lookups
		/// fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/GeoObject", typeof (GeoObject));

		/// <summary>
		/// Exposes the raw JNI class handle from the same table to other code in this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Tells the base Java.Lang.Object which member table serves this type, so calls made
		/// through the base resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType below, gives the base class the Java class and managed type
		/// where this binding's dispatch is anchored, which the base uses to tell a plain GeoObject
		/// from a managed subclass.
		/// </summary>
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
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes ownership of the passed reference or leaves it with the caller.
		/// </summary>
		protected GeoObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='GeoObject']/constructor[@name='GeoObject' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe GeoObject ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer is already attached, so building another one here
			// would leave the wrapper pointing at a second, unrelated object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing GetType() lets a managed subclass get a Java object of its own Java type.
			// The handle is set between the start and finish steps so the wrapper is already bound
			// when construction completes.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='GeoObject']/constructor[@name='GeoObject' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.List&lt;com.yandex.mapkit.geometry.Geometry&gt;'] and parameter[4][@type='com.yandex.mapkit.geometry.BoundingBox'] and parameter[5][@type='java.util.Map&lt;java.lang.String, com.yandex.mapkit.Attribution&gt;'] and parameter[6][@type='com.yandex.runtime.any.Collection'] and parameter[7][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Lcom/yandex/mapkit/geometry/BoundingBox;Ljava/util/Map;Lcom/yandex/runtime/any/Collection;Ljava/util/List;)V", "")]
		public unsafe GeoObject (string? name, string? descriptionText, global::System.Collections.Generic.IList<global::Com.Yandex.Mapkit.Geometry.Geometry>? geometry, global::Com.Yandex.Mapkit.Geometry.BoundingBox? boundingBox, global::System.Collections.Generic.IDictionary<string, global::Com.Yandex.Mapkit.Attribution>? attributionMap, global::Com.Yandex.Runtime.Any.Collection? metadataContainer, global::System.Collections.Generic.IList<string>? aref)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Strings and collections are turned into new local JNI references owned by this
			// constructor; a null argument gives a zero handle, which Java receives as null.
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			var native_descriptionText = global::Android.Runtime.JNIEnv.NewString (descriptionText);
			var native_geometry = global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Geometry.Geometry>.ToLocalJniHandle (geometry);
			var native_attributionMap = global::Android.Runtime.JavaDictionary<string, global::Com.Yandex.Mapkit.Attribution>.ToLocalJniHandle (attributionMap);
			var native_aref = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (aref);
			try {
				// Seven slots, filled in exactly the order of the Java signature below; a mismatch
				// would pass values to the wrong parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (native_descriptionText);
				__args [2] = new JniArgumentValue (native_geometry);
				// The bounding box and metadata container are already Java objects, so their
				// existing handles go in directly; no new reference is made, and none is deleted
				// for them in finally.
				__args [3] = new JniArgumentValue (boundingBox == null ? IntPtr.Zero : ((global::Java.Lang.Object) boundingBox).Handle);
				__args [4] = new JniArgumentValue (native_attributionMap);
				__args [5] = new JniArgumentValue (metadataContainer == null ? IntPtr.Zero : ((global::Java.Lang.Object) metadataContainer).Handle);
				__args [6] = new JniArgumentValue (native_aref);
				const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Lcom/yandex/mapkit/geometry/BoundingBox;Ljava/util/Map;Lcom/yandex/runtime/any/Collection;Ljava/util/List;)V";
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs even if construction throws, so the five local references made above never
				// pile up in the thread's limited JNI local reference table, for example when
				// objects are built in a loop.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_descriptionText);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_geometry);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_attributionMap);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_aref);
				// Only raw handles went to Java, so these keep the managed arguments, and through
				// them the Java peers of the wrapped objects, reachable until the call has
				// returned.
				GC.KeepAlive (geometry);
				GC.KeepAlive (boundingBox);
				GC.KeepAlive (attributionMap);
				GC.KeepAlive (metadataContainer);
				GC.KeepAlive (aref);
			}
		}

		/// <summary>
		/// Cached delegate for the getAref callback; it stays null until the runtime first asks for
		/// the handler.
		/// </summary>
		static Delegate? cb_getAref;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this factory by the name given in the Register attribute on the Aref
		/// getter; it creates the delegate on first call and returns the cached one after that.
		/// </summary>
		static Delegate GetGetArefHandler ()
		{
			if (cb_getAref is null)
				cb_getAref = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAref);
			return cb_getAref;
		}

		/// <summary>
		/// Runs when Java calls getAref on an object whose managed peer may override Aref. The peer
		/// is looked up with DoNotTransfer because the JNI caller still owns native__this. The
		/// result goes back as a new local reference for Java to consume.
		/// </summary>
		static IntPtr n_GetAref (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.GeoObject __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.GeoObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.Aref);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='GeoObject']/method[@name='getAref' and count(parameter)=0]"
		public unsafe virtual global::System.Collections.Generic.IList<string>? Aref {
			// Binds this getter to the Java method getAref with that exact signature and names the
			// factory that supplies its callback.
			[Register ("getAref", "()Ljava/util/List;", "GetGetArefHandler")]
			get {
				const string __id = "getAref.()Ljava/util/List;";
				// The call returns a local reference. TransferLocalRef hands it to the list
				// wrapper, so it is not released here; a null Java result comes back as null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getAttributionMap, built lazily by the factory below.
		/// </summary>
		static Delegate? cb_getAttributionMap;
#pragma warning disable 0169
		static Delegate GetGetAttributionMapHandler ()
		{
			if (cb_getAttributionMap is null)
				cb_getAttributionMap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAttributionMap);
			return cb_getAttributionMap;
		}

		static IntPtr n_GetAttributionMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.GeoObject __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.GeoObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the override's dictionary as a Java map handle so the Java caller receives a
			// java.util.Map.
			return global::Android.Runtime.JavaDictionary<string, global::Com.Yandex.Mapkit.Attribution>.ToLocalJniHandle (__this.AttributionMap);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='GeoObject']/method[@name='getAttributionMap' and count(parameter)=0]"
		public unsafe virtual global::System.Collections.Generic.IDictionary<string, global::Com.Yandex.Mapkit.Attribution>? AttributionMap {
			[Register ("getAttributionMap", "()Ljava/util/Map;", "GetGetAttributionMapHandler")]
			get {
				const string __id = "getAttributionMap.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned java.util.Map so that keys read as strings and values as
				// Attribution wrappers.
				return global::Android.Runtime.JavaDictionary<string, global::Com.Yandex.Mapkit.Attribution>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getBoundingBox.
		/// </summary>
		static Delegate? cb_getBoundingBox;
#pragma warning disable 0169
		static Delegate GetGetBoundingBoxHandler ()
		{
			if (cb_getBoundingBox is null)
				cb_getBoundingBox = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBoundingBox);
			return cb_getBoundingBox;
		}

		static IntPtr n_GetBoundingBox (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.GeoObject __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.GeoObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the override's BoundingBox, or a zero handle when
			// it is null.
			return JNIEnv.ToLocalJniHandle (__this.BoundingBox);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='GeoObject']/method[@name='getBoundingBox' and count(parameter)=0]"
		public unsafe virtual global::Com.Yandex.Mapkit.Geometry.BoundingBox? BoundingBox {
			[Register ("getBoundingBox", "()Lcom/yandex/mapkit/geometry/BoundingBox;", "GetGetBoundingBoxHandler")]
			get {
				const string __id = "getBoundingBox.()Lcom/yandex/mapkit/geometry/BoundingBox;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned reference as a BoundingBox; a null Java result maps to null.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Geometry.BoundingBox> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getDescriptionText.
		/// </summary>
		static Delegate? cb_getDescriptionText;
#pragma warning disable 0169
		static Delegate GetGetDescriptionTextHandler ()
		{
			if (cb_getDescriptionText is null)
				cb_getDescriptionText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescriptionText);
			return cb_getDescriptionText;
		}

		static IntPtr n_GetDescriptionText (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.GeoObject __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.GeoObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Makes a fresh Java string from the managed value on every call; a null value yields
			// a null Java string.
			return global::Android.Runtime.JNIEnv.NewString (__this.DescriptionText);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='GeoObject']/method[@name='getDescriptionText' and count(parameter)=0]"
		public unsafe virtual string? DescriptionText {
			[Register ("getDescriptionText", "()Ljava/lang/String;", "GetGetDescriptionTextHandler")]
			get {
				const string __id = "getDescriptionText.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Reads the Java string into a managed string; TransferLocalRef has the local
				// reference deleted afterwards, and a null Java result gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getGeometry.
		/// </summary>
		static Delegate? cb_getGeometry;
#pragma warning disable 0169
		static Delegate GetGetGeometryHandler ()
		{
			if (cb_getGeometry is null)
				cb_getGeometry = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGeometry);
			return cb_getGeometry;
		}

		static IntPtr n_GetGeometry (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.GeoObject __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.GeoObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the override's geometry list into a Java list handle for the Java caller.
			return global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Geometry.Geometry>.ToLocalJniHandle (__this.Geometry);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='GeoObject']/method[@name='getGeometry' and count(parameter)=0]"
		public unsafe virtual global::System.Collections.Generic.IList<global::Com.Yandex.Mapkit.Geometry.Geometry>? Geometry {
			[Register ("getGeometry", "()Ljava/util/List;", "GetGetGeometryHandler")]
			get {
				const string __id = "getGeometry.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned java.util.List so that its items read as Geometry wrappers;
				// null stays null.
				return global::Android.Runtime.JavaList<global::Com.Yandex.Mapkit.Geometry.Geometry>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getMetadataContainer.
		/// </summary>
		static Delegate? cb_getMetadataContainer;
#pragma warning disable 0169
		static Delegate GetGetMetadataContainerHandler ()
		{
			if (cb_getMetadataContainer is null)
				cb_getMetadataContainer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMetadataContainer);
			return cb_getMetadataContainer;
		}

		static IntPtr n_GetMetadataContainer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.GeoObject __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.GeoObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the override's container, or a zero handle when it
			// is null.
			return JNIEnv.ToLocalJniHandle (__this.MetadataContainer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='GeoObject']/method[@name='getMetadataContainer' and count(parameter)=0]"
		public unsafe virtual global::Com.Yandex.Runtime.Any.Collection? MetadataContainer {
			[Register ("getMetadataContainer", "()Lcom/yandex/runtime/any/Collection;", "GetGetMetadataContainerHandler")]
			get {
				const string __id = "getMetadataContainer.()Lcom/yandex/runtime/any/Collection;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned reference as a Collection, taking over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Any.Collection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getName.
		/// </summary>
		static Delegate? cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName is null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Yandex.Mapkit.GeoObject __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.GeoObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same conversion as the description callback: a new Java string, or null for a null
			// name.
			return global::Android.Runtime.JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='GeoObject']/method[@name='getName' and count(parameter)=0]"
		public unsafe virtual string? Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java name into a managed string and lets the local reference go.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='GeoObject']/method[@name='getNativeName' and count(parameter)=0]"
		public static unsafe string? NativeName {
			// Static Java method, so it has no handler factory and no callback: a static member
			// cannot be overridden from a subclass.
			[Register ("getNativeName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getNativeName.()Ljava/lang/String;";
				// Static call with no instance and no arguments, made through the class's static
				// method table.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for serialize, built on first request.
		/// </summary>
		static Delegate? cb_serialize_Lcom_yandex_runtime_bindings_Archive_;
#pragma warning disable 0169
		static Delegate GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler ()
		{
			if (cb_serialize_Lcom_yandex_runtime_bindings_Archive_ is null)
				cb_serialize_Lcom_yandex_runtime_bindings_Archive_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Serialize_Lcom_yandex_runtime_bindings_Archive_);
			return cb_serialize_Lcom_yandex_runtime_bindings_Archive_;
		}

		/// <summary>
		/// Runs when Java calls serialize on an object whose managed peer may override Serialize.
		/// </summary>
		static void n_Serialize_Lcom_yandex_runtime_bindings_Archive_ (IntPtr jnienv, IntPtr native__this, IntPtr native_archive)
		{
			global::Com.Yandex.Mapkit.GeoObject __this = global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.GeoObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The archive is wrapped as the IArchive interface with DoNotTransfer, since the
			// reference belongs to the Java caller for the duration of the call.
			global::Com.Yandex.Runtime.Bindings.IArchive archive = global::Java.Lang.Object.GetObject<global::Com.Yandex.Runtime.Bindings.IArchive> (native_archive, JniHandleOwnership.DoNotTransfer)!;
			__this.Serialize (archive);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit']/class[@name='GeoObject']/method[@name='serialize' and count(parameter)=1 and parameter[1][@type='com.yandex.runtime.bindings.Archive']]"
		[Register ("serialize", "(Lcom/yandex/runtime/bindings/Archive;)V", "GetSerialize_Lcom_yandex_runtime_bindings_Archive_Handler")]
		public unsafe virtual void Serialize (global::Com.Yandex.Runtime.Bindings.IArchive? archive)
		{
			// Identifier combining method name and JNI signature, used to look up the Java method
			// in the member table.
			const string __id = "serialize.(Lcom/yandex/runtime/bindings/Archive;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null archive is passed to Java as a null reference; otherwise its existing
				// handle goes through without a new reference.
				__args [0] = new JniArgumentValue ((archive == null) ? IntPtr.Zero : ((global::Java.Lang.Object) archive).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the archive wrapper, and so its Java peer, alive until the Java serialize
				// call has returned.
				GC.KeepAlive (archive);
			}
		}

	}
}
