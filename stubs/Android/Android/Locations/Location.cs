// Stand-in of Android.Locations (Mono.Android): the phone's location providers, fed by the device
// (DeviceHost.SetLocation); listeners registered for updates are told each new fix on the main looper.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Runtime;

namespace Android.Locations
{
    public partial class Location : Java.Lang.Object
    {
        /// <summary>
        /// Time starts at the current time and Accuracy at 5 here; a new Android Location has both
        /// at zero.
        /// </summary>
        public Location(string provider) { Provider = provider; Time = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(); }
        public string Provider { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public float Accuracy { get; set; } = 5;
        public long Time { get; set; }
    }

    public partial interface ILocationListener : IJavaObject
    {
        void OnLocationChanged(Location location);
        void OnProviderDisabled(string provider);
        void OnProviderEnabled(string provider);
        void OnStatusChanged(string provider, Availability status, Bundle extras);
    }

    public enum Availability { OutOfService = 0, TemporarilyUnavailable = 1, Available = 2 }

    public partial class LocationManager : Java.Lang.Object
    {
        public const string GpsProvider = "gps";
        public const string NetworkProvider = "network";
        public const string PassiveProvider = "passive";
        public const string FusedProvider = "fused";

        private readonly object _sync = new object();
        private readonly List<(string Provider, ILocationListener Listener)> _listeners = new();
        private Location _last;

        internal static LocationManager Instance { get; } = new LocationManager();

        /// <summary>Whether the phone's location is switched on (the device may turn it off).</summary>
        public bool Enabled { get; set; } = true;

        public IList<string> AllProviders => new List<string> { PassiveProvider, GpsProvider, NetworkProvider, FusedProvider };

        public IList<string> GetProviders(bool enabledOnly) => enabledOnly && !Enabled ? new List<string> { PassiveProvider } : AllProviders;

        public bool IsProviderEnabled(string provider) => provider == PassiveProvider || (Enabled && AllProviders.Contains(provider));

        /// <summary>Registers a listener; it hears the last fix at once (as a warm provider gives it) and every new one.</summary>
        public void RequestLocationUpdates(string provider, long minTimeMs, float minDistanceM, ILocationListener listener)
        {
            Location last;
            lock (_sync)
            {
                // A listener registered twice is added twice and hears each fix twice, where
                // Android replaces its earlier request; minTimeMs and minDistanceM are ignored, so
                // every fix is passed on.
                _listeners.Add((provider, listener));
                last = _last;
            }
            // Fixes always go to the main looper, not to the calling thread's looper as on
            // Android.
            if (last != null && IsProviderEnabled(provider)) Looper.MainLooper.Post(() => { if (IsRegistered(listener)) listener.OnLocationChanged(Copy(last, provider)); });
        }

        public void RemoveUpdates(ILocationListener listener)
        {
            lock (_sync) _listeners.RemoveAll(l => l.Listener == listener);
        }

        private bool IsRegistered(ILocationListener listener) { lock (_sync) return _listeners.Any(l => l.Listener == listener); }

        private static Location Copy(Location l, string provider) => new Location(provider) { Latitude = l.Latitude, Longitude = l.Longitude, Accuracy = l.Accuracy, Time = l.Time };

        internal void SetLocation(double latitude, double longitude)
        {
            List<(string Provider, ILocationListener Listener)> listeners;
            lock (_sync)
            {
                _last = new Location(GpsProvider) { Latitude = latitude, Longitude = longitude };
                listeners = _listeners.ToList();
            }
            foreach (var (provider, listener) in listeners)
            {
                if (!IsProviderEnabled(provider)) continue;
                var fix = Copy(_last, provider);
                Looper.MainLooper.Post(() => { if (IsRegistered(listener)) listener.OnLocationChanged(fix); });
            }
        }
    }
}
