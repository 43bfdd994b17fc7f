/*
 * Binds the Java Archive interface used by the serialization bindings in this namespace. The
 * IsReader flag comes from isReader. Every Add overload returns the same type it receives, from
 * PointF, primitives, boxed Java numbers and strings to byte arrays, ByteBuffer, lists, maps and
 * generic objects. Boxed, string, array and PointF overloads take an extra boolean. List and
 * object overloads take one IArchivingHandler and the map overload takes two.
 * System.Collections.Generic is imported, but the collection overloads use the non-generic IList
 * and IDictionary.
 */
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.Runtime;

namespace Com.Yandex.Runtime.Bindings
{
	/// <summary>
	/// Register maps this interface to the Java type path and names IArchiveInvoker as its wrapper.
	/// </summary>
	[global::Android.Runtime.Register ("com/yandex/runtime/bindings/Archive", "", "Com.Yandex.Runtime.Bindings.IArchiveInvoker")]
	public interface IArchive : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// This is a read-only boolean mapped to isReader with descriptor ()Z.
		/// </summary>
		bool IsReader {
			[Register ("isReader", "()Z", "GetIsReaderHandler:Com.Yandex.Runtime.Bindings.IArchiveInvoker, AppAndroidYandexMapLite")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.bindings']/interface[@name='Archive']/method[@name='add' and count(parameter)=2 and parameter[1][@type='android.graphics.PointF'] and parameter[2][@type='boolean']]"
		[Register ("add", "(Landroid/graphics/PointF;Z)Landroid/graphics/PointF;", "GetAdd_Landroid_graphics_PointF_ZHandler:Com.Yandex.Runtime.Bindings.IArchiveInvoker, AppAndroidYandexMapLite")]
		global::Android.Graphics.PointF? Add (global::Android.Graphics.PointF? p0, bool p1);

		[Register ("add", "(Z)Z", "GetAdd_ZHandler:Com.Yandex.Runtime.Bindings.IArchiveInvoker, AppAndroidYandexMapLite")]
		bool Add (bool p0);

		/// <summary>
		/// Java byte is signed, so descriptor B maps to C# sbyte rather than byte.
		/// </summary>
		[Register ("add", "(B)B", "GetAdd_BHandler:Com.Yandex.Runtime.Bindings.IArchiveInvoker, AppAndroidYandexMapLite")]
		sbyte Add (sbyte p0);

		/// <summary>
		/// The descriptor [B denotes a Java byte array, mapped to C# byte[], which is passed
		/// together with a boolean.
		/// </summary>
		[Register ("add", "([BZ)[B", "GetAdd_arrayBZHandler:Com.Yandex.Runtime.Bindings.IArchiveInvoker, AppAndroidYandexMapLite")]
		byte[]? Add (byte[]? p0, bool p1);

		/// <summary>
		/// The descriptor (D)D means a double in and a double out.
		/// </summary>
		[Register ("add", "(D)D", "GetAdd_DHandler:Com.Yandex.Runtime.Bindings.IArchiveInvoker, AppAndroidYandexMapLite")]
		double Add (double p0);

		/// <summary>
		/// The descriptor (F)F means a float in and a float out.
		/// </summary>
		[Register ("add", "(F)F", "GetAdd_FHandler:Com.Yandex.Runtime.Bindings.IArchiveInvoker, AppAndroidYandexMapLite")]
		float Add (float p0);

		[Register ("add", "(I)I", "GetAdd_IHandler:Com.Yandex.Runtime.Bindings.IArchiveInvoker, AppAndroidYandexMapLite")]
		int Add (int p0);

		/// <summary>
		/// Boxed types map to Java.Lang wrapper classes rather than C# nullable primitives. Each
		/// boxed overload also takes a boolean.
		/// </summary>
		[Register ("add", "(Ljava/lang/Boolean;Z)Ljava/lang/Boolean;", "GetAdd_Ljava_lang_Boolean_ZHandler:Com.Yandex.Runtime.Bindings.IArchiveInvoker, AppAndroidYandexMapLite")]
		global::Java.Lang.Boolean? Add (global::Java.Lang.Boolean? p0, bool p1);

		/// <summary>
		/// java.lang.Byte maps to the Java.Lang.Byte wrapper, not to sbyte.
		/// </summary>
		[Register ("add", "(Ljava/lang/Byte;Z)Ljava/lang/Byte;", "GetAdd_Ljava_lang_Byte_ZHandler:Com.Yandex.Runtime.Bindings.IArchiveInvoker, AppAndroidYandexMapLite")]
		global::Java.Lang.Byte? Add (global::Java.Lang.Byte? p0, bool p1);

		/// <summary>
		/// Same pattern as the other boxed overloads, for java.lang.Double.
		/// </summary>
		[Register ("add", "(Ljava/lang/Double;Z)Ljava/lang/Double;", "GetAdd_Ljava_lang_Double_ZHandler:Com.Yandex.Runtime.Bindings.IArchiveInvoker, AppAndroidYandexMapLite")]
		global::Java.Lang.Double? Add (global::Java.Lang.Double? p0, bool p1);

		/// <summary>
		/// Same pattern as the other boxed overloads, for java.lang.Float.
		/// </summary>
		[Register ("add", "(Ljava/lang/Float;Z)Ljava/lang/Float;", "GetAdd_Ljava_lang_Float_ZHandler:Com.Yandex.Runtime.Bindings.IArchiveInvoker, AppAndroidYandexMapLite")]
		global::Java.Lang.Float? Add (global::Java.Lang.Float? p0, bool p1);

		/// <summary>
		/// Same pattern as the other boxed overloads, for java.lang.Integer.
		/// </summary>
		[Register ("add", "(Ljava/lang/Integer;Z)Ljava/lang/Integer;", "GetAdd_Ljava_lang_Integer_ZHandler:Com.Yandex.Runtime.Bindings.IArchiveInvoker, AppAndroidYandexMapLite")]
		global::Java.Lang.Integer? Add (global::Java.Lang.Integer? p0, bool p1);

		/// <summary>
		/// Same pattern as the other boxed overloads, for java.lang.Long.
		/// </summary>
		[Register ("add", "(Ljava/lang/Long;Z)Ljava/lang/Long;", "GetAdd_Ljava_lang_Long_ZHandler:Com.Yandex.Runtime.Bindings.IArchiveInvoker, AppAndroidYandexMapLite")]
		global::Java.Lang.Long? Add (global::Java.Lang.Long? p0, bool p1);

		/// <summary>
		/// Java String maps directly to C# string, with the same trailing boolean.
		/// </summary>
		[Register ("add", "(Ljava/lang/String;Z)Ljava/lang/String;", "GetAdd_Ljava_lang_String_ZHandler:Com.Yandex.Runtime.Bindings.IArchiveInvoker, AppAndroidYandexMapLite")]
		string? Add (string? p0, bool p1);

		/// <summary>
		/// The ByteBuffer overload takes no boolean argument.
		/// </summary>
		[Register ("add", "(Ljava/nio/ByteBuffer;)Ljava/nio/ByteBuffer;", "GetAdd_Ljava_nio_ByteBuffer_Handler:Com.Yandex.Runtime.Bindings.IArchiveInvoker, AppAndroidYandexMapLite")]
		global::Java.Nio.ByteBuffer? Add (global::Java.Nio.ByteBuffer? p0);

		/// <summary>
		/// JavaTypeParameters records the Java generic parameter T, while .NET sees a non-generic
		/// IList. One IArchivingHandler is passed with the list.
		/// </summary>
		[Register ("add", "(Ljava/util/List;ZLcom/yandex/runtime/bindings/ArchivingHandler;)Ljava/util/List;", "GetAdd_Ljava_util_List_ZLcom_yandex_runtime_bindings_ArchivingHandler_Handler:Com.Yandex.Runtime.Bindings.IArchiveInvoker, AppAndroidYandexMapLite")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		global::System.Collections.IList? Add (global::System.Collections.IList? p0, bool p1, global::Com.Yandex.Runtime.Bindings.IArchivingHandler? p2);

		/// <summary>
		/// The map overload takes two handlers, matching the Key and Value type parameters, and
		/// surfaces as a non-generic IDictionary.
		/// </summary>
		[Register ("add", "(Ljava/util/Map;ZLcom/yandex/runtime/bindings/ArchivingHandler;Lcom/yandex/runtime/bindings/ArchivingHandler;)Ljava/util/Map;", "GetAdd_Ljava_util_Map_ZLcom_yandex_runtime_bindings_ArchivingHandler_Lcom_yandex_runtime_bindings_ArchivingHandler_Handler:Com.Yandex.Runtime.Bindings.IArchiveInvoker, AppAndroidYandexMapLite")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"Key", "Value"})]
		global::System.Collections.IDictionary? Add (global::System.Collections.IDictionary? p0, bool p1, global::Com.Yandex.Runtime.Bindings.IArchivingHandler? p2, global::Com.Yandex.Runtime.Bindings.IArchivingHandler? p3);

		/// <summary>
		/// The descriptor (J)J means a long in and a long out. It follows the same pattern as the
		/// other primitive overloads.
		/// </summary>
		[Register ("add", "(J)J", "GetAdd_JHandler:Com.Yandex.Runtime.Bindings.IArchiveInvoker, AppAndroidYandexMapLite")]
		long Add (long p0);

		/// <summary>
		/// T is erased to java.lang.Object in the descriptor. This overload has no boolean and
		/// takes one handler.
		/// </summary>
		[Register ("add", "(Ljava/lang/Object;Lcom/yandex/runtime/bindings/ArchivingHandler;)Ljava/lang/Object;", "GetAdd_Ljava_lang_Object_Lcom_yandex_runtime_bindings_ArchivingHandler_Handler:Com.Yandex.Runtime.Bindings.IArchiveInvoker, AppAndroidYandexMapLite")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		global::Java.Lang.Object? Add (global::Java.Lang.Object? p0, global::Com.Yandex.Runtime.Bindings.IArchivingHandler? p1);
	}
}
