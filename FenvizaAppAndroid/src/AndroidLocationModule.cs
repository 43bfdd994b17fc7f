/*
 * Gets the device position once per request by registering itself as a listener with the Android
 * location service and polling for the first fix. GetCurrentLocationAsync checks permissions and
 * that GPS or network location is on, then requests updates from every listed provider that exists
 * and is enabled. It waits up to five seconds, then unregisters and releases the LocationManager.
 * OnLocationChanged keeps only the first fix of a request, and a successful fix is stored as the
 * last known location. Whenever no position can be had, a fallback built from the OMSK_ constants
 * and flagged IsNotDetermine is returned.
 */
using Android.Content.PM;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Fenviza.AppCore;
using Java.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Location = Fenviza.AppCore.Location;

namespace Fenviza.AppAndroid
{
    public class AndroidLocationModule : Java.Lang.Object, ILocationModule, ILocationListener
    {
        private const double OMSK_LATITUDE = 54.9893470;
        private const double OMSK_LONGITUDE = 73.3682210;

        /// <summary>
        /// Polling waits 100 ms between checks and gives up after 5000 ms, which makes about fifty
        /// checks per request.
        /// </summary>
        private const int DELAY_SCAN_LOCATION_MS = 100;
        private const int MAX_MS_DELAY = 5000;

        /// <summary>
        /// A minimum time and distance of zero ask each provider to report as often as it can.
        /// </summary>
        private const long MIN_TIME_MS = 0;
        private const float MIN_DISTANCE_M = 0;

        /// <summary>
        /// Set only by a successful GetCurrentLocationAsync and read by GetLastKnownLocationAsync.
        /// </summary>
        private Location _lastKnownLocation = null;
        /// <summary>
        /// Written by OnLocationChanged and cleared at the start of each request. Null means no fix
        /// yet.
        /// </summary>
        private Location _currentLocation = null;

        private LocationManager _locationManager;

        /// <summary>
        /// Providers are registered in this order. Names the device does not report are skipped.
        /// </summary>
        private readonly List<string> _providers = new List<string>() { "gps", "network", "passive", "fused"};

        /// <summary>
        /// Builds a new fallback on each call, so callers never share one instance.
        /// </summary>
        private Location GetEmptyLocation()
        {
            return new Location() 
            { 
                Latitude = OMSK_LATITUDE,
                Longitude = OMSK_LONGITUDE,
                IsNotDetermine = true,
            };
        }

        #region SINGLETON

        private static readonly object _syncInstance = new object();
        private static ILocationModule _instance = null;
        private AndroidLocationModule() { }
        public static ILocationModule Instance
        {
            get
            {
                lock(_syncInstance)
                    return _instance ?? (_instance = new AndroidLocationModule());
            }
        }

        #endregion

        public IModule StartModule()
        {
            return Instance;
        }

        public async Task<Location> GetCurrentLocationAsync()
        {
            // Clearing the field first lets OnLocationChanged record a fresh fix for this request.
            _currentLocation = null;
            var emptyLocation = GetEmptyLocation();

            // Runtime permissions exist from Android M on. If neither fine nor coarse location is
            // granted, no request is made. Earlier versions skip the check.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.M &&
                (AndroidState.Instance.AppContext.CheckSelfPermission(Android.Manifest.Permission.AccessFineLocation) != Permission.Granted &&
                AndroidState.Instance.AppContext.CheckSelfPermission(Android.Manifest.Permission.AccessCoarseLocation) != Permission.Granted))
            {
                return emptyLocation;
            }

            _locationManager ??= AndroidState.Instance.AppContext.GetSystemService(Android.Content.Context.LocationService) as LocationManager;

            // Passive or fused providers alone do not count; GPS or network must be on. The
            // manager is dropped so the next request fetches it anew.
            if (!IsLocationEnabled(_locationManager))
            {
                _locationManager?.Dispose();
                _locationManager = null;
                return emptyLocation;
            }

            bool isRequested = false;
            foreach (var provider in _providers)
            {
                // A provider is used only if the device lists it and it is enabled.
                if (_locationManager.AllProviders.FirstOrDefault(x => x == provider) != null && _locationManager.IsProviderEnabled(provider))
                {
                    try
                    {
                        _locationManager.RequestLocationUpdates(provider, MIN_TIME_MS, MIN_DISTANCE_M, this);
                        isRequested = true;
                    }
                    catch (Java.Lang.SecurityException)
                    {
                        // The granted permission does not cover this provider, so it is skipped.
                    }
                }
            }
            // If no provider accepted the request, the fallback is returned at once instead of
            // after the five-second wait.
            if (!isRequested)
            {
                _locationManager?.Dispose();
                _locationManager = null;
                return emptyLocation;
            }

            var currentLocation = await Task.Run(async () =>
            {
                DateTime scanTimeLocation = DateTime.Now;
                while (true)
                {
                    await Task.Delay(DELAY_SCAN_LOCATION_MS);

                    if (DateTime.Now - scanTimeLocation > TimeSpan.FromMilliseconds(MAX_MS_DELAY)) return GetEmptyLocation();

                    // A fix at exactly zero latitude or longitude counts as no fix, and polling
                    // goes on.
                    if (_currentLocation == null || _currentLocation?.Latitude == 0 || _currentLocation?.Longitude == 0) continue;

                    _lastKnownLocation = _currentLocation;

                    return _currentLocation;
                }
            });

            // Runs after both success and timeout, so the listener never stays registered beyond
            // one request.
            _locationManager?.RemoveUpdates(this);
            _locationManager?.Dispose();
            _locationManager = null;

            return currentLocation;
        }

        public async Task<Location> GetLastKnownLocationAsync()
        {
            return await Task.Run(() =>
            {
                // Debuggable builds always get the fallback, whatever was stored.
                if (AndroidState.Instance.AppDeviceInfoModule.IsDebuggable) return GetEmptyLocation();

                if (_lastKnownLocation != null && _lastKnownLocation?.Latitude != 0 && _lastKnownLocation?.Longitude != 0) return _lastKnownLocation;

                return GetEmptyLocation();
            });
        }

        private bool IsLocationEnabled(LocationManager locationManager)
        {
            return locationManager.IsProviderEnabled(LocationManager.GpsProvider) || locationManager.IsProviderEnabled(LocationManager.NetworkProvider);
        }

        /// <summary>
        /// Only the first fix after _currentLocation is cleared is kept. Later callbacks in the
        /// same request are ignored.
        /// </summary>
        public void OnLocationChanged(Android.Locations.Location location)
        {
            if (_currentLocation == null)
            {
                _currentLocation = new Location()
                {
                    Latitude = location.Latitude,
                    Longitude = location.Longitude
                };
            }
        }

        /// <summary>
        /// The provider callbacks are required by ILocationListener and do nothing here.
        /// </summary>
        public void OnProviderDisabled(string provider)
        {
            
        }

        public void OnProviderEnabled(string provider)
        {
            
        }

        public void OnStatusChanged(string provider, [GeneratedEnum] Availability status, Bundle extras)
        {
            
        }

        public void Dispose()
        {
            _locationManager?.Dispose();
        }
    }
}
