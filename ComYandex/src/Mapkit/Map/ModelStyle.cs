/*
 * Wraps a Java style object that holds a float scale and a unit type, together with the nested
 * Java enum UnitType. The constructors create the Java object in three steps: start creation,
 * adopt the handle, then run the Java constructor. Getters and setters each cross JNI through the
 * shared _members table, and Serialize passes an archive to the Java serialize method. A wrapper
 * holds a handle, not a copy, so changes made through one wrapper are seen through any other
 * wrapper of the same Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Map {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='ModelStyle']"
	[global::Android.Runtime.Register ("com/yandex/mapkit/map/ModelStyle", DoNotGenerateAcw=true)]
	public sealed partial class ModelStyle : global::Java.Lang.Object, global::Com.Yandex.Runtime.Bindings.ISerializable {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='ModelStyle.UnitType']"
		[global::Android.Runtime.Register ("com/yandex/mapkit/map/ModelStyle$UnitType", DoNotGenerateAcw=true)]
		public sealed partial class UnitType : global::Java.Lang.Enum {


			[global::Android.Runtime.Register ("NORMALIZED")]
			public static global::Com.Yandex.Mapkit.Map.ModelStyle.UnitType Normalized {
				get {
					// The "$" in the JNI name marks UnitType as a class nested in ModelStyle. The
					// id must keep that form or the field lookup fails.
					const string __id = "NORMALIZED.Lcom/yandex/mapkit/map/ModelStyle$UnitType;";

			// Each read fetches the field through JNI again, and the wrapper takes ownership of
			// the returned local reference.
			var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ModelStyle.UnitType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("UNIT")]
			public static global::Com.Yandex.Mapkit.Map.ModelStyle.UnitType Unit {
				get {
					const string __id = "UNIT.Lcom/yandex/mapkit/map/ModelStyle$UnitType;";

			var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ModelStyle.UnitType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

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

			internal UnitType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// This is separate from the outer ModelStyle table because the nested enum is a
			/// distinct Java class with its own JNI name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/ModelStyle$UnitType", typeof (UnitType));


			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='ModelStyle.UnitType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/yandex/mapkit/map/ModelStyle$UnitType;", "")]
			public static unsafe global::Com.Yandex.Mapkit.Map.ModelStyle.UnitType ValueOf (string? name)
			{
				// The local string reference is freed in the finally block even when valueOf
				// throws.
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Only the exact names "NORMALIZED" and "UNIT" match. Any other string, or a
					// null name, makes Java throw, and the caller sees an exception.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/yandex/mapkit/map/ModelStyle$UnitType;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ModelStyle.UnitType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='ModelStyle.UnitType']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/yandex/mapkit/map/ModelStyle$UnitType;", "")]
			public static unsafe global::Com.Yandex.Mapkit.Map.ModelStyle.UnitType[] Values ()
			{
				// The result is a managed copy of a fresh Java array, and the Java array reference
				// is released after the copy.
				return (global::Com.Yandex.Mapkit.Map.ModelStyle.UnitType[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/yandex/mapkit/map/ModelStyle$UnitType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Yandex.Mapkit.Map.ModelStyle.UnitType));
			}

		}


		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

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
		/// Wraps an existing Java reference without running a Java constructor. Being internal, it
		/// is reachable only from this assembly.
		/// </summary>
		internal ModelStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// This is created once for the type, and every constructor, getter and setter here
		/// resolves its JNI ids through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/ModelStyle", typeof (ModelStyle));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='ModelStyle']/constructor[@name='ModelStyle' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ModelStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means the Java object already exists and this wrapper is being
			// attached to it. Creating a second Java object would leave two peers, so the
			// constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance only allocates the Java object for the "()V" signature. The
				// Java constructor has not run yet.
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle has to be set before FinishCreateInstance, because that step receives
				// this wrapper and needs its Java reference.
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// This runs the Java no-argument constructor on the object allocated above, using
				// the same signature.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='ModelStyle']/constructor[@name='ModelStyle' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='com.yandex.mapkit.map.ModelStyle.UnitType']]"
		[global::Android.Runtime.Register (".ctor", "(FLcom/yandex/mapkit/map/ModelStyle$UnitType;)V", "")]
		public unsafe ModelStyle (float scale, global::Com.Yandex.Mapkit.Map.ModelStyle.UnitType? unitType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (scale);
				// A null unitType is passed to Java as a null reference. Whether the Java
				// constructor accepts that depends on the Java side.
				__args [1] = new JniArgumentValue ((object?) unitType == null ? IntPtr.Zero : ((global::Java.Lang.Object) unitType).Handle);
				var __rm = _members.InstanceMethods.StartCreateInstance ("(FLcom/yandex/mapkit/map/ModelStyle$UnitType;)V", GetType (), __args);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(FLcom/yandex/mapkit/map/ModelStyle$UnitType;)V", this, __args);
			} finally {
				// Only the raw handle went into the argument buffer, so the wrapper is kept alive
				// until the JNI call returns. That stops a collection from releasing the handle
				// mid-call.
				global::System.GC.KeepAlive (unitType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='ModelStyle']/method[@name='getScale' and count(parameter)=0]"
		public unsafe float Scale {
			[global::Android.Runtime.Register ("getScale", "()F", "")]
			get {
				// "Single" is the float variant of the call. The float comes back as a value, with
				// no wrapper and no reference to release.
				return _members.InstanceMethods.InvokeAbstractSingleMethod ("getScale.()F", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='ModelStyle']/method[@name='getUnitType' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getUnitType", "()Lcom/yandex/mapkit/map/ModelStyle$UnitType;", "")]
		public unsafe global::Com.Yandex.Mapkit.Map.ModelStyle.UnitType GetUnitType ()
		{
			// Each call asks Java again, wraps the returned enum constant, and takes ownership of
			// its local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ModelStyle.UnitType> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getUnitType.()Lcom/yandex/mapkit/map/ModelStyle$UnitType;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='ModelStyle']/method[@name='serialize' and count(parameter)=1 and parameter[1][@type='com.yandex.runtime.bindings.Archive']]"
		[global::Android.Runtime.Register ("serialize", "(Lcom/yandex/runtime/bindings/Archive;)V", "")]
		public unsafe void Serialize (global::Com.Yandex.Runtime.Bindings.IArchive? archive)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null archive reaches Java as null. What Java does with a null archive is
				// decided there.
				__args [0] = new JniArgumentValue (archive == null ? IntPtr.Zero : ((global::Java.Lang.Object) archive).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("serialize.(Lcom/yandex/runtime/bindings/Archive;)V", this, __args);
			} finally {
				// This keeps the archive wrapper, and so its handle, alive until serialize has
				// returned.
				global::System.GC.KeepAlive (archive);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='ModelStyle']/method[@name='setScale' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("setScale", "(F)Lcom/yandex/mapkit/map/ModelStyle;", "")]
		public unsafe global::Com.Yandex.Mapkit.Map.ModelStyle SetScale (float scale)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (scale);
			// Returns whatever ModelStyle the Java setScale returns, wrapped as a new managed
			// reference. Do not assume it is this same wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ModelStyle> (_members.InstanceMethods.InvokeAbstractObjectMethod ("setScale.(F)Lcom/yandex/mapkit/map/ModelStyle;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='ModelStyle']/method[@name='setUnitType' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.ModelStyle.UnitType']]"
		[global::Android.Runtime.Register ("setUnitType", "(Lcom/yandex/mapkit/map/ModelStyle$UnitType;)Lcom/yandex/mapkit/map/ModelStyle;", "")]
		public unsafe global::Com.Yandex.Mapkit.Map.ModelStyle SetUnitType (global::Com.Yandex.Mapkit.Map.ModelStyle.UnitType? unitType)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null unitType becomes a Java null reference.
				__args [0] = new JniArgumentValue ((object?) unitType == null ? IntPtr.Zero : ((global::Java.Lang.Object) unitType).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setUnitType.(Lcom/yandex/mapkit/map/ModelStyle$UnitType;)Lcom/yandex/mapkit/map/ModelStyle;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.ModelStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This keeps unitType alive through the call, because Java received only its raw
				// handle.
				global::System.GC.KeepAlive (unitType);
			}
		}

	}
}
