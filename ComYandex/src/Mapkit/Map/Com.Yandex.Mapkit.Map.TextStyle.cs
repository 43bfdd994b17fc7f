/*
 * Binds the Java class com.yandex.mapkit.map.TextStyle, a set of text settings (size, fill and
 * outline colors, placement, offset and two flags), together with its nested Placement enum. Each
 * C# member is a thin call. Arguments are packed into a stack-allocated JniArgumentValue array,
 * the Java method is found through the static _members table by its name-plus-signature id, and
 * any returned reference is wrapped with GetObject. No setting is stored on the C# side, so each
 * getter asks the Java object for its current value and each setter changes it there. A style can
 * be built empty and filled through the setters, or built in one step with the seven-argument
 * constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Map {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='TextStyle']"
	/// <summary>A text style description.</summary>
	[global::Android.Runtime.Register ("com/yandex/mapkit/map/TextStyle", DoNotGenerateAcw=true)]
	public sealed partial class TextStyle : global::Java.Lang.Object, global::Com.Yandex.Runtime.Bindings.ISerializable {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='TextStyle']/class[@name='Placement']"
		[global::Android.Runtime.Register ("com/yandex/mapkit/map/TextStyle$Placement", DoNotGenerateAcw=true)]
		public sealed partial class Placement : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='TextStyle']/class[@name='Placement']/field[@name='BOTTOM']"
			[global::Android.Runtime.Register ("BOTTOM")]
			public static global::Com.Yandex.Mapkit.Map.TextStyle.Placement Bottom {
				get {
					// Like the other Placement getters, this reads the Java static field on each
					// access. The '$' in the signature is the JNI spelling of the nested class
					// TextStyle.Placement.
					return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.TextStyle.Placement>(_members.StaticFields.GetObjectValue ("BOTTOM.Lcom/yandex/mapkit/map/TextStyle$Placement;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='TextStyle']/class[@name='Placement']/field[@name='BOTTOM_LEFT']"
			[global::Android.Runtime.Register ("BOTTOM_LEFT")]
			public static global::Com.Yandex.Mapkit.Map.TextStyle.Placement BottomLeft {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.TextStyle.Placement>(_members.StaticFields.GetObjectValue ("BOTTOM_LEFT.Lcom/yandex/mapkit/map/TextStyle$Placement;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='TextStyle']/class[@name='Placement']/field[@name='BOTTOM_RIGHT']"
			[global::Android.Runtime.Register ("BOTTOM_RIGHT")]
			public static global::Com.Yandex.Mapkit.Map.TextStyle.Placement BottomRight {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.TextStyle.Placement>(_members.StaticFields.GetObjectValue ("BOTTOM_RIGHT.Lcom/yandex/mapkit/map/TextStyle$Placement;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='TextStyle']/class[@name='Placement']/field[@name='CENTER']"
			[global::Android.Runtime.Register ("CENTER")]
			public static global::Com.Yandex.Mapkit.Map.TextStyle.Placement Center {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.TextStyle.Placement>(_members.StaticFields.GetObjectValue ("CENTER.Lcom/yandex/mapkit/map/TextStyle$Placement;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='TextStyle']/class[@name='Placement']/field[@name='LEFT']"
			[global::Android.Runtime.Register ("LEFT")]
			public static global::Com.Yandex.Mapkit.Map.TextStyle.Placement Left {
				get {
					// The returned reference is a local one, and TransferLocalRef hands it to
					// GetObject to release once the wrapper is found or made.
					return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.TextStyle.Placement>(_members.StaticFields.GetObjectValue ("LEFT.Lcom/yandex/mapkit/map/TextStyle$Placement;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='TextStyle']/class[@name='Placement']/field[@name='RIGHT']"
			[global::Android.Runtime.Register ("RIGHT")]
			public static global::Com.Yandex.Mapkit.Map.TextStyle.Placement Right {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.TextStyle.Placement>(_members.StaticFields.GetObjectValue ("RIGHT.Lcom/yandex/mapkit/map/TextStyle$Placement;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='TextStyle']/class[@name='Placement']/field[@name='TOP']"
			[global::Android.Runtime.Register ("TOP")]
			public static global::Com.Yandex.Mapkit.Map.TextStyle.Placement Top {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.TextStyle.Placement>(_members.StaticFields.GetObjectValue ("TOP.Lcom/yandex/mapkit/map/TextStyle$Placement;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='TextStyle']/class[@name='Placement']/field[@name='TOP_LEFT']"
			[global::Android.Runtime.Register ("TOP_LEFT")]
			public static global::Com.Yandex.Mapkit.Map.TextStyle.Placement TopLeft {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.TextStyle.Placement>(_members.StaticFields.GetObjectValue ("TOP_LEFT.Lcom/yandex/mapkit/map/TextStyle$Placement;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='TextStyle']/class[@name='Placement']/field[@name='TOP_RIGHT']"
			[global::Android.Runtime.Register ("TOP_RIGHT")]
			public static global::Com.Yandex.Mapkit.Map.TextStyle.Placement TopRight {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.TextStyle.Placement>(_members.StaticFields.GetObjectValue ("TOP_RIGHT.Lcom/yandex/mapkit/map/TextStyle$Placement;").Handle, Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			internal static new IntPtr class_ref {
				get {
					// Handle of the TextStyle$Placement class. `new` hides the inherited
					// class_ref, so code inside this nested type gets the enum's class.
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
				// Points at the nested enum's class, not at the outer TextStyle class, because
				// Placement has its own _members.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Placement reference, such as one returned by
			/// TextStyle.GetPlacement. transfer says whether that reference is taken over.
			/// </summary>
			internal Placement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Separate from TextStyle's own _members because the nested enum is a distinct Java
			/// class, so its fields and methods are looked up under TextStyle$Placement.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/TextStyle$Placement", typeof (Placement));

			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='TextStyle']/class[@name='Placement']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/yandex/mapkit/map/TextStyle$Placement;", "")]
			public static unsafe global::Com.Yandex.Mapkit.Map.TextStyle.Placement ValueOf (string? name)
			{
				// For "TOP_LEFT" this returns the same Java constant as TopLeft. A null or unknown
				// name makes Java's valueOf throw.
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/yandex/mapkit/map/TextStyle$Placement;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.TextStyle.Placement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the temporary Java string even when valueOf throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='TextStyle']/class[@name='Placement']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/yandex/mapkit/map/TextStyle$Placement;", "")]
			public static unsafe global::Com.Yandex.Mapkit.Map.TextStyle.Placement[] Values ()
			{
				const string __id = "values.()[Lcom/yandex/mapkit/map/TextStyle$Placement;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Copies Java's freshly built constant array into a new managed Placement
					// array and releases the Java array reference.
					return (global::Com.Yandex.Mapkit.Map.TextStyle.Placement[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Yandex.Mapkit.Map.TextStyle.Placement));
				} finally {
				}
			}
		}

		internal static new IntPtr class_ref {
			get {
				// Handle of the TextStyle Java class, which hides the inherited class_ref for code
				// in this class.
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
			// Reports this binding's Java class to the base dispatch logic, paired with
			// ThresholdType below.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a TextStyle reference coming from Java, for example the result of a setter when
		/// GetObject needs a new wrapper.
		/// </summary>
		internal TextStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Shared by the constructors, getters and setters below. Its lookups are keyed by the id
		/// strings each member passes.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/map/TextStyle", typeof (TextStyle));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='TextStyle']/constructor[@name='TextStyle' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TextStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so a non-zero Handle means a Java object
			// is already attached. Returning here keeps this wrapper from getting a second Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			try {

				const string __id = "()V";
				// StartCreateInstance creates the Java object for the ()V constructor using
				// this.GetType(). SetHandle takes over its local reference before
				// FinishCreateInstance completes construction with the same id. Keep the three
				// calls in this order.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='TextStyle']/constructor[@name='TextStyle' and count(parameter)=7 and parameter[1][@type='float'] and parameter[2][@type='java.lang.Integer'] and parameter[3][@type='java.lang.Integer'] and parameter[4][@type='com.yandex.mapkit.map.TextStyle.Placement'] and parameter[5][@type='float'] and parameter[6][@type='boolean'] and parameter[7][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(FLjava/lang/Integer;Ljava/lang/Integer;Lcom/yandex/mapkit/map/TextStyle$Placement;FZZ)V", "")]
		public unsafe TextStyle (float size, global::Java.Lang.Integer? color, global::Java.Lang.Integer? outlineColor, global::Com.Yandex.Mapkit.Map.TextStyle.Placement? placement, float offset, bool offsetFromIcon, bool textOptional) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the parameterless constructor: a wrapper that already has a Java
			// object is left as it is.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (size);
				// The colors are boxed Java Integers, so a null color reaches Java as a null
				// reference, not as a number.
				__args [1] = new JniArgumentValue (color == null ? IntPtr.Zero : ((global::Java.Lang.Object) color).Handle);
				__args [2] = new JniArgumentValue (outlineColor == null ? IntPtr.Zero : ((global::Java.Lang.Object) outlineColor).Handle);
				// A null placement is likewise passed to Java as null, not as any Placement
				// constant.
				__args [3] = new JniArgumentValue ((placement == null) ? IntPtr.Zero : ((global::Java.Lang.Object) placement).Handle);
				__args [4] = new JniArgumentValue (offset);
				__args [5] = new JniArgumentValue (offsetFromIcon);
				__args [6] = new JniArgumentValue (textOptional);
				const string __id = "(FLjava/lang/Integer;Ljava/lang/Integer;Lcom/yandex/mapkit/map/TextStyle$Placement;FZZ)V";
				// __args must follow the signature string in order and type. For new
				// TextStyle(14f, null, null, Placement.Bottom, 2f, true, false), Java receives
				// 14.0, null, null, BOTTOM, 2.0, true and false in that order.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the three wrappers reachable until the Java constructor has finished, so
				// their Java references stay valid while their raw handles sit in __args. The
				// float and bool arguments need no such guard.
				global::System.GC.KeepAlive (color);
				global::System.GC.KeepAlive (outlineColor);
				global::System.GC.KeepAlive (placement);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='TextStyle']/method[@name='getColor' and count(parameter)=0]"
		public unsafe global::Java.Lang.Integer? Color {
			[global::Android.Runtime.Register ("getColor", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getColor.()Ljava/lang/Integer;";
				// Dispatches virtually on the Java object. When Java returns null, GetObject gives
				// null, so callers must handle a missing color.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='TextStyle']/method[@name='getOffset' and count(parameter)=0]"
		public unsafe float Offset {
			[global::Android.Runtime.Register ("getOffset", "()F", "")]
			get {
				const string __id = "getOffset.()F";
				// The Single variant returns the Java float directly, with no reference to
				// release.
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='TextStyle']/method[@name='getOffsetFromIcon' and count(parameter)=0]"
		public unsafe bool OffsetFromIcon {
			[global::Android.Runtime.Register ("getOffsetFromIcon", "()Z", "")]
			get {
				const string __id = "getOffsetFromIcon.()Z";
				// The Boolean variant maps the Java boolean straight to a C# bool.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='TextStyle']/method[@name='getOutlineColor' and count(parameter)=0]"
		public unsafe global::Java.Lang.Integer? OutlineColor {
			[global::Android.Runtime.Register ("getOutlineColor", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getOutlineColor.()Ljava/lang/Integer;";
				// Like Color, yields null when Java returns null, because the outline color is a
				// boxed Integer.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='TextStyle']/method[@name='getPlacement' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getPlacement", "()Lcom/yandex/mapkit/map/TextStyle$Placement;", "")]
		public unsafe global::Com.Yandex.Mapkit.Map.TextStyle.Placement GetPlacement ()
		{
			// This is a method, not a property, because C# forbids a member named Placement beside
			// the nested type of that name.
			const string __id = "getPlacement.()Lcom/yandex/mapkit/map/TextStyle$Placement;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Wraps the returned Java constant; a null Java result becomes null.
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.TextStyle.Placement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='TextStyle']/method[@name='getSize' and count(parameter)=0]"
		public unsafe float Size {
			[global::Android.Runtime.Register ("getSize", "()F", "")]
			get {
				const string __id = "getSize.()F";
				// Reads the size the Java object holds now, whether it came from the constructor
				// or from SetSize.
				var __rm = _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='TextStyle']/method[@name='getTextOptional' and count(parameter)=0]"
		public unsafe bool TextOptional {
			[global::Android.Runtime.Register ("getTextOptional", "()Z", "")]
			get {
				const string __id = "getTextOptional.()Z";
				// Reads the flag set by the constructor or by SetTextOptional.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='TextStyle']/method[@name='serialize' and count(parameter)=1 and parameter[1][@type='com.yandex.runtime.bindings.Archive']]"
		[global::Android.Runtime.Register ("serialize", "(Lcom/yandex/runtime/bindings/Archive;)V", "")]
		public unsafe void Serialize (global::Com.Yandex.Runtime.Bindings.IArchive archive)
		{
			// Casting archive to Java.Lang.Object to reach its handle means an IArchive
			// implementation that does not derive from Java.Lang.Object throws
			// InvalidCastException. A null archive is passed to Java as null.
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (archive == null ? IntPtr.Zero : ((global::Java.Lang.Object) archive).Handle);
				const string __id = "serialize.(Lcom/yandex/runtime/bindings/Archive;)V";
				// A void call: all writing to the archive is done by the Java serialize method.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the archive wrapper, and so its Java reference, alive until serialize has
				// returned.
				global::System.GC.KeepAlive (archive);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='TextStyle']/method[@name='setColor' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
		[global::Android.Runtime.Register ("setColor", "(Ljava/lang/Integer;)Lcom/yandex/mapkit/map/TextStyle;", "")]
		public unsafe global::Com.Yandex.Mapkit.Map.TextStyle? SetColor (global::Java.Lang.Integer? color)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null color is sent as a Java null, the same way the constructor sends it.
				__args [0] = new JniArgumentValue (color == null ? IntPtr.Zero : ((global::Java.Lang.Object) color).Handle);
				const string __id = "setColor.(Ljava/lang/Integer;)Lcom/yandex/mapkit/map/TextStyle;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps whatever TextStyle the Java setter returns. Whether that is this same
				// object is decided by the Java method.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.TextStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (color);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='TextStyle']/method[@name='setOffset' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("setOffset", "(F)Lcom/yandex/mapkit/map/TextStyle;", "")]
		public unsafe global::Com.Yandex.Mapkit.Map.TextStyle SetOffset (float offset)
		{
			// The argument is primitive, so unlike SetColor this needs no try/finally: there is no
			// managed wrapper to keep alive.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (offset);
			const string __id = "setOffset.(F)Lcom/yandex/mapkit/map/TextStyle;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.TextStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='TextStyle']/method[@name='setOffsetFromIcon' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setOffsetFromIcon", "(Z)Lcom/yandex/mapkit/map/TextStyle;", "")]
		public unsafe global::Com.Yandex.Mapkit.Map.TextStyle SetOffsetFromIcon (bool offsetFromIcon)
		{
			// Sends the bool as a JNI boolean matching the (Z) signature, then wraps the TextStyle
			// that Java returns.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (offsetFromIcon);
			const string __id = "setOffsetFromIcon.(Z)Lcom/yandex/mapkit/map/TextStyle;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.TextStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='TextStyle']/method[@name='setOutlineColor' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
		[global::Android.Runtime.Register ("setOutlineColor", "(Ljava/lang/Integer;)Lcom/yandex/mapkit/map/TextStyle;", "")]
		public unsafe global::Com.Yandex.Mapkit.Map.TextStyle? SetOutlineColor (global::Java.Lang.Integer? outlineColor)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Follows SetColor: a null outline color is passed to Java as null, and the
				// wrapper is kept alive in finally.
				__args [0] = new JniArgumentValue (outlineColor == null ? IntPtr.Zero : ((global::Java.Lang.Object) outlineColor).Handle);
				const string __id = "setOutlineColor.(Ljava/lang/Integer;)Lcom/yandex/mapkit/map/TextStyle;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.TextStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (outlineColor);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='TextStyle']/method[@name='setPlacement' and count(parameter)=1 and parameter[1][@type='com.yandex.mapkit.map.TextStyle.Placement']]"
		[global::Android.Runtime.Register ("setPlacement", "(Lcom/yandex/mapkit/map/TextStyle$Placement;)Lcom/yandex/mapkit/map/TextStyle;", "")]
		public unsafe global::Com.Yandex.Mapkit.Map.TextStyle? SetPlacement (global::Com.Yandex.Mapkit.Map.TextStyle.Placement? placement)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null placement reaches Java as null, not as one of the Placement constants.
				__args [0] = new JniArgumentValue ((placement == null) ? IntPtr.Zero : ((global::Java.Lang.Object) placement).Handle);
				const string __id = "setPlacement.(Lcom/yandex/mapkit/map/TextStyle$Placement;)Lcom/yandex/mapkit/map/TextStyle;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.TextStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (placement);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='TextStyle']/method[@name='setSize' and count(parameter)=1 and parameter[1][@type='float']]"
		[global::Android.Runtime.Register ("setSize", "(F)Lcom/yandex/mapkit/map/TextStyle;", "")]
		public unsafe global::Com.Yandex.Mapkit.Map.TextStyle SetSize (float size)
		{
			// size goes to Java unchanged as a float. The id must keep the (F) signature, or the
			// method lookup fails.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (size);
			const string __id = "setSize.(F)Lcom/yandex/mapkit/map/TextStyle;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.TextStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.map']/class[@name='TextStyle']/method[@name='setTextOptional' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setTextOptional", "(Z)Lcom/yandex/mapkit/map/TextStyle;", "")]
		public unsafe global::Com.Yandex.Mapkit.Map.TextStyle SetTextOptional (bool textOptional)
		{
			// Same pattern as SetOffsetFromIcon: a primitive argument, no keep-alive, and the
			// returned TextStyle is wrapped.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (textOptional);
			const string __id = "setTextOptional.(Z)Lcom/yandex/mapkit/map/TextStyle;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// TransferLocalRef lets GetObject release the local reference to the returned
			// TextStyle after wrapping it.
			return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Map.TextStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
