/*
 * Wraps a Java enum of road event tags as a sealed managed class. Each constant is a static
 * property that reads the matching Java static field on every access and wraps the returned
 * reference. It looks the field up with a key made of the Java field name and the enum's JNI type
 * descriptor, and caches nothing on the managed side. ValueOf and Values forward to the enum's
 * Java static methods, so names passed to ValueOf use the Java spelling, such as SPEED_CONTROL,
 * not the C# property names. No callbacks are registered, and the handle constructor is internal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Yandex.Mapkit.Road_events {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.yandex.mapkit.road_events']/class[@name='EventTag']"
	[Register ("com/yandex/mapkit/road_events/EventTag", DoNotGenerateAcw=true)]
	public sealed class EventTag : global::Java.Lang.Enum {
		/// <summary>
		/// Shared lookup table for the enum class; every static field and static method below
		/// resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/yandex/mapkit/road_events/EventTag", typeof (EventTag));

		/// <summary>
		/// JNI class handle for use elsewhere in the assembly when the class itself is needed.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Every constant and static method shares this one table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The class is sealed, so no managed subclass can exist and this threshold always matches
		/// the instance's type.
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
		/// Enum constants already exist in Java, so this constructor only wraps a reference and
		/// calls no Java constructor.
		/// </summary>
		internal EventTag (IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.road_events']/class[@name='EventTag']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/yandex/mapkit/road_events/EventTag;", "")]
		public static unsafe global::Com.Yandex.Mapkit.Road_events.EventTag ValueOf (string name)
		{
			// Example: ValueOf("SPEED_CONTROL") returns the constant that SpeedControl reads,
			// while ValueOf("SpeedControl") matches no Java constant, because Java enum names are
			// compared exactly.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// A static call, so no instance is needed; the name reference is released in the
				// finally block even if the Java method throws.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/yandex/mapkit/road_events/EventTag;", __args);
				// TransferLocalRef hands the result reference to the wrapper, which releases it.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Road_events.EventTag> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.mapkit.road_events']/class[@name='EventTag']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/yandex/mapkit/road_events/EventTag;", "")]
		public static unsafe global::Com.Yandex.Mapkit.Road_events.EventTag[] Values ()
		{
			// Each call runs Java values() and converts the returned array into a new managed
			// array. Java returns the constants in declaration order, which need not match the
			// alphabetical order of the properties here.
			return (global::Com.Yandex.Mapkit.Road_events.EventTag[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/yandex/mapkit/road_events/EventTag;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Yandex.Mapkit.Road_events.EventTag));
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit.road_events']/class[@name='EventTag']/field[@name='ACCIDENT']"
		[Register ("ACCIDENT")]
		public static global::Com.Yandex.Mapkit.Road_events.EventTag Accident {
			get {
				// The key is the field name, a dot, then the JNI descriptor; both parts must match
				// the Java class, or the lookup fails when this getter runs.
				var __v = _members.StaticFields.GetObjectValue ("ACCIDENT.Lcom/yandex/mapkit/road_events/EventTag;");
				// GetObject takes over the local reference to the field value, and nothing is
				// cached, so each read fetches the field again over JNI.
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Road_events.EventTag> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit.road_events']/class[@name='EventTag']/field[@name='CHAT']"
		[Register ("CHAT")]
		public static global::Com.Yandex.Mapkit.Road_events.EventTag Chat {
			get {
				// The C# name is PascalCase, but the key keeps the Java name CHAT, the same
				// spelling ValueOf expects.
				var __v = _members.StaticFields.GetObjectValue ("CHAT.Lcom/yandex/mapkit/road_events/EventTag;");
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Road_events.EventTag> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit.road_events']/class[@name='EventTag']/field[@name='CLOSED']"
		[Register ("CLOSED")]
		public static global::Com.Yandex.Mapkit.Road_events.EventTag Closed {
			get {
				// Example: reading Closed and calling ValueOf("CLOSED") both lead to the Java
				// CLOSED constant.
				var __v = _members.StaticFields.GetObjectValue ("CLOSED.Lcom/yandex/mapkit/road_events/EventTag;");
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Road_events.EventTag> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit.road_events']/class[@name='EventTag']/field[@name='CROSS_ROAD_CONTROL']"
		[Register ("CROSS_ROAD_CONTROL")]
		public static global::Com.Yandex.Mapkit.Road_events.EventTag CrossRoadControl {
			get {
				// Underscores in the Java name become word boundaries in C#: CROSS_ROAD_CONTROL
				// maps to CrossRoadControl.
				var __v = _members.StaticFields.GetObjectValue ("CROSS_ROAD_CONTROL.Lcom/yandex/mapkit/road_events/EventTag;");
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Road_events.EventTag> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit.road_events']/class[@name='EventTag']/field[@name='CROSS_ROAD_DANGER']"
		[Register ("CROSS_ROAD_DANGER")]
		public static global::Com.Yandex.Mapkit.Road_events.EventTag CrossRoadDanger {
			get {
				// The key differs from CROSS_ROAD_CONTROL only in its last word, so a typo there
				// would read the other constant without any error.
				var __v = _members.StaticFields.GetObjectValue ("CROSS_ROAD_DANGER.Lcom/yandex/mapkit/road_events/EventTag;");
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Road_events.EventTag> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit.road_events']/class[@name='EventTag']/field[@name='DANGER']"
		[Register ("DANGER")]
		public static global::Com.Yandex.Mapkit.Road_events.EventTag Danger {
			get {
				// Reads the plain DANGER field, separate from the compound fields ending in
				// _DANGER.
				var __v = _members.StaticFields.GetObjectValue ("DANGER.Lcom/yandex/mapkit/road_events/EventTag;");
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Road_events.EventTag> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit.road_events']/class[@name='EventTag']/field[@name='DRAWBRIDGE']"
		[Register ("DRAWBRIDGE")]
		public static global::Com.Yandex.Mapkit.Road_events.EventTag Drawbridge {
			get {
				// No instance is needed; first use of the type makes _members resolve the Java
				// class before the field is read.
				var __v = _members.StaticFields.GetObjectValue ("DRAWBRIDGE.Lcom/yandex/mapkit/road_events/EventTag;");
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Road_events.EventTag> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit.road_events']/class[@name='EventTag']/field[@name='FEEDBACK']"
		[Register ("FEEDBACK")]
		public static global::Com.Yandex.Mapkit.Road_events.EventTag Feedback {
			get {
				// The descriptor part of the key names the enum type itself, since every constant
				// field holds an EventTag.
				var __v = _members.StaticFields.GetObjectValue ("FEEDBACK.Lcom/yandex/mapkit/road_events/EventTag;");
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Road_events.EventTag> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit.road_events']/class[@name='EventTag']/field[@name='LANE_CONTROL']"
		[Register ("LANE_CONTROL")]
		public static global::Com.Yandex.Mapkit.Road_events.EventTag LaneControl {
			get {
				// Reads LANE_CONTROL; the key is fixed text, so a renamed Java field fails only
				// when this getter runs.
				var __v = _members.StaticFields.GetObjectValue ("LANE_CONTROL.Lcom/yandex/mapkit/road_events/EventTag;");
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Road_events.EventTag> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit.road_events']/class[@name='EventTag']/field[@name='LOCAL_CHAT']"
		[Register ("LOCAL_CHAT")]
		public static global::Com.Yandex.Mapkit.Road_events.EventTag LocalChat {
			get {
				// LOCAL_CHAT is its own Java field, distinct from CHAT read above.
				var __v = _members.StaticFields.GetObjectValue ("LOCAL_CHAT.Lcom/yandex/mapkit/road_events/EventTag;");
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Road_events.EventTag> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit.road_events']/class[@name='EventTag']/field[@name='MOBILE_CONTROL']"
		[Register ("MOBILE_CONTROL")]
		public static global::Com.Yandex.Mapkit.Road_events.EventTag MobileControl {
			get {
				// Each access wraps a fresh local reference, so holding the result is cheaper than
				// reading the property repeatedly.
				var __v = _members.StaticFields.GetObjectValue ("MOBILE_CONTROL.Lcom/yandex/mapkit/road_events/EventTag;");
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Road_events.EventTag> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit.road_events']/class[@name='EventTag']/field[@name='NO_STOPPING_CONTROL']"
		[Register ("NO_STOPPING_CONTROL")]
		public static global::Com.Yandex.Mapkit.Road_events.EventTag NoStoppingControl {
			get {
				// Reads NO_STOPPING_CONTROL; the three-word Java name becomes NoStoppingControl.
				var __v = _members.StaticFields.GetObjectValue ("NO_STOPPING_CONTROL.Lcom/yandex/mapkit/road_events/EventTag;");
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Road_events.EventTag> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit.road_events']/class[@name='EventTag']/field[@name='OTHER']"
		[Register ("OTHER")]
		public static global::Com.Yandex.Mapkit.Road_events.EventTag Other {
			get {
				// Reads the OTHER field the same way as the rest; it gets no special handling
				// here.
				var __v = _members.StaticFields.GetObjectValue ("OTHER.Lcom/yandex/mapkit/road_events/EventTag;");
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Road_events.EventTag> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit.road_events']/class[@name='EventTag']/field[@name='OVERTAKING_DANGER']"
		[Register ("OVERTAKING_DANGER")]
		public static global::Com.Yandex.Mapkit.Road_events.EventTag OvertakingDanger {
			get {
				// Reads OVERTAKING_DANGER; ValueOf("OVERTAKING_DANGER") yields the same Java
				// constant.
				var __v = _members.StaticFields.GetObjectValue ("OVERTAKING_DANGER.Lcom/yandex/mapkit/road_events/EventTag;");
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Road_events.EventTag> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit.road_events']/class[@name='EventTag']/field[@name='PEDESTRIAN_DANGER']"
		[Register ("PEDESTRIAN_DANGER")]
		public static global::Com.Yandex.Mapkit.Road_events.EventTag PedestrianDanger {
			get {
				// PEDESTRIAN_DANGER keeps both words in the key, matching the Java field exactly.
				var __v = _members.StaticFields.GetObjectValue ("PEDESTRIAN_DANGER.Lcom/yandex/mapkit/road_events/EventTag;");
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Road_events.EventTag> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit.road_events']/class[@name='EventTag']/field[@name='POLICE']"
		[Register ("POLICE")]
		public static global::Com.Yandex.Mapkit.Road_events.EventTag Police {
			get {
				// Static field access goes through _members.StaticFields, which needs no object
				// handle.
				var __v = _members.StaticFields.GetObjectValue ("POLICE.Lcom/yandex/mapkit/road_events/EventTag;");
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Road_events.EventTag> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit.road_events']/class[@name='EventTag']/field[@name='RECONSTRUCTION']"
		[Register ("RECONSTRUCTION")]
		public static global::Com.Yandex.Mapkit.Road_events.EventTag Reconstruction {
			get {
				// Reads RECONSTRUCTION; the property has no setter, because enum constants are
				// read-only in Java.
				var __v = _members.StaticFields.GetObjectValue ("RECONSTRUCTION.Lcom/yandex/mapkit/road_events/EventTag;");
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Road_events.EventTag> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit.road_events']/class[@name='EventTag']/field[@name='ROAD_MARKING_CONTROL']"
		[Register ("ROAD_MARKING_CONTROL")]
		public static global::Com.Yandex.Mapkit.Road_events.EventTag RoadMarkingControl {
			get {
				// ROAD_MARKING_CONTROL maps to RoadMarkingControl by the same underscore rule as
				// the other compound names.
				var __v = _members.StaticFields.GetObjectValue ("ROAD_MARKING_CONTROL.Lcom/yandex/mapkit/road_events/EventTag;");
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Road_events.EventTag> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit.road_events']/class[@name='EventTag']/field[@name='SCHOOL']"
		[Register ("SCHOOL")]
		public static global::Com.Yandex.Mapkit.Road_events.EventTag School {
			get {
				// Reads SCHOOL; as with every constant, the result wraps a reference owned by the
				// returned object.
				var __v = _members.StaticFields.GetObjectValue ("SCHOOL.Lcom/yandex/mapkit/road_events/EventTag;");
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Road_events.EventTag> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit.road_events']/class[@name='EventTag']/field[@name='SPEED_CONTROL']"
		[Register ("SPEED_CONTROL")]
		public static global::Com.Yandex.Mapkit.Road_events.EventTag SpeedControl {
			get {
				// Reads SPEED_CONTROL, the name used in the ValueOf example above.
				var __v = _members.StaticFields.GetObjectValue ("SPEED_CONTROL.Lcom/yandex/mapkit/road_events/EventTag;");
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Road_events.EventTag> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.yandex.mapkit.road_events']/class[@name='EventTag']/field[@name='TRAFFIC_ALERT']"
		[Register ("TRAFFIC_ALERT")]
		public static global::Com.Yandex.Mapkit.Road_events.EventTag TrafficAlert {
			get {
				// Last constant in this class; Values returns these constants in Java's order, not
				// this listing's.
				var __v = _members.StaticFields.GetObjectValue ("TRAFFIC_ALERT.Lcom/yandex/mapkit/road_events/EventTag;");
				return global::Java.Lang.Object.GetObject<global::Com.Yandex.Mapkit.Road_events.EventTag> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
