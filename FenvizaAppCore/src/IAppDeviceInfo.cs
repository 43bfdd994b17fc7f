/*
 * Declares read-only device and build facts, including platform, versions, debug and emulator
 * flags, and a device id.
 */
namespace Fenviza.AppCore
{
    public interface IAppDeviceInfoModule : IModule
    {
        PlatformTypes Platform { get; }
        string PackageName { get; }
        string ModelName { get; }
        string OsVersion { get; }
        string DeviceName { get; }
        string AppVersion { get; }
        string CoreVersion { get; }
        string LocalizeVersion { get; }

        bool IsDebuggable { get; }
        bool IsEmulator { get; }

        string UUID { get; }

    }

    /// <summary>
    /// Names the two platforms; IConnectorModule's SendFCMAsync and CancelFCMAsync take this type
    /// too.
    /// </summary>
    public enum PlatformTypes
    {
        iOS,
        Android
    }
}
