/*
 * Declares a callback that receives Android SensorEvent objects through Consume and a separate
 * no-argument SensorUnavailable notice. When Java invokes either method on a C# implementation,
 * the handler named in its Register attribute forwards the call.
 */
using System;
using Android.Runtime;

namespace Com.Yandex.Runtime.Sensors.Internal
{
	/// <summary>
	/// As the Register path shows, this type sits in the Java package
	/// com/yandex/runtime/sensors/internal.
	/// </summary>
	[global::Android.Runtime.Register ("com/yandex/runtime/sensors/internal/SensorDataConsumer", "", "Com.Yandex.Runtime.Sensors.Internal.ISensorDataConsumerInvoker")]
	public interface ISensorDataConsumer : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.sensors.internal']/interface[@name='SensorDataConsumer']/method[@name='consume' and count(parameter)=1 and parameter[1][@type='android.hardware.SensorEvent']]"
		[Register ("consume", "(Landroid/hardware/SensorEvent;)V", "GetConsume_Landroid_hardware_SensorEvent_Handler:Com.Yandex.Runtime.Sensors.Internal.ISensorDataConsumerInvoker, AppAndroidYandexMapLite")]
		void Consume (global::Android.Hardware.SensorEvent? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.yandex.runtime.sensors.internal']/interface[@name='SensorDataConsumer']/method[@name='sensorUnavailable' and count(parameter)=0]"
		[Register ("sensorUnavailable", "()V", "GetSensorUnavailableHandler:Com.Yandex.Runtime.Sensors.Internal.ISensorDataConsumerInvoker, AppAndroidYandexMapLite")]
		void SensorUnavailable ();
	}
}
