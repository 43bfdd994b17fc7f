// Stand-in of Com.Appsflyer (AppsFlyer Xamarin binding): Init/Start keep the key and listener; LogEvent records the
// events (name and values) for the run, readable by the device (AppsFlyerLib.Events). Nothing is sent.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;

namespace Com.Appsflyer
{
    public partial interface IAppsFlyerConversionListener : IJavaObject
    {
        void OnAppOpenAttribution(IDictionary<string, string> p0);
        void OnAttributionFailure(string p0);
        void OnConversionDataFail(string p0);
        void OnConversionDataSuccess(IDictionary<string, Java.Lang.Object> p0);
    }

    /// <summary>One logged event.</summary>
    public sealed partial class AppsFlyerEvent
    {
        internal AppsFlyerEvent(string name, IDictionary<string, string> values) { Name = name; Values = values; }
        public string Name { get; }
        public IDictionary<string, string> Values { get; }
        public override string ToString() => Name + " {" + string.Join(", ", Values.Select(kv => kv.Key + "=" + kv.Value)) + "}";
    }

    public partial class AppsFlyerLib : Java.Lang.Object
    {
        private static readonly object _sync = new object();
        private static readonly List<AppsFlyerEvent> _events = new();

        public static AppsFlyerLib Instance { get; } = new AppsFlyerLib();

        /// <summary>The events logged in this run, oldest first.</summary>
        public static IReadOnlyList<AppsFlyerEvent> Events { get { lock (_sync) return _events.ToList(); } }

        public string DevKey { get; private set; }
        public bool IsStarted { get; private set; }
        public IAppsFlyerConversionListener ConversionListener { get; private set; }

        public AppsFlyerLib Init(string key, IAppsFlyerConversionListener conversionDataListener, Context context)
        {
            DevKey = key;
            ConversionListener = conversionDataListener;
            return this;
        }

        public void Start(Context context) => Start(context, DevKey);

        public void Start(Context context, string key)
        {
            DevKey = key ?? DevKey;
            IsStarted = true;
        }

        public void Stop(bool shouldStop, Context context) { IsStarted = !shouldStop; }

        /// <summary>
        /// Unlike the AppsFlyer SDK, which sends the event to its servers, this stub only appends
        /// it to the static Events list, with each value turned to its string (null stays null); a
        /// null map gives an event with no values.
        /// </summary>
        public void LogEvent(Context context, string eventName, IDictionary<string, Java.Lang.Object> eventValues)
        {
            var values = (eventValues ?? new Dictionary<string, Java.Lang.Object>()).ToDictionary(kv => kv.Key, kv => kv.Value?.ToString());
            lock (_sync) _events.Add(new AppsFlyerEvent(eventName, values));
        }
    }
}
