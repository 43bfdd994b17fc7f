/*
 * App startup configuration holding Yandex map keys, one for Android and one for iOS.
 */
namespace Fenviza.AppCore
{
    public class AppInitConfiguration
    {
        public AppYandexMapKeys? YandexMapKeys { get; set; }
    }

    public class AppYandexMapKeys
    {
        public string? AndroidKey { get; set; }

        public string? iOSKey { get; set; }
    }
}
