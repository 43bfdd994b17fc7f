// Stand-in of Android.OS.Bundle (Mono.Android): a string-keyed map of values.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Android.OS
{
    public sealed partial class Bundle : Java.Lang.Object
    {
        private readonly Dictionary<string, object> _values = new();

        public Bundle() { }
        /// <summary>
        /// A null bundle gives an empty one here; Android throws a NullPointerException.
        /// </summary>
        public Bundle(Bundle b) { if (b != null) PutAll(b); }
        public Bundle(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// This returns a copy, so removing keys from it leaves the bundle unchanged; Android
        /// returns a live view of its keys.
        /// </summary>
        public ICollection<string> KeySet() => _values.Keys.ToList();
        public bool ContainsKey(string key) => _values.ContainsKey(key);
        public void Remove(string key) => _values.Remove(key);
        public void Clear() => _values.Clear();
        public void PutAll(Bundle bundle) { foreach (var kv in bundle._values) _values[kv.Key] = kv.Value; }
        public object Get(string key) => _values.TryGetValue(key, out var v) ? v : null;

        public void PutString(string key, string value) => _values[key] = value;
        public void PutInt(string key, int value) => _values[key] = value;
        public void PutLong(string key, long value) => _values[key] = value;
        public void PutBoolean(string key, bool value) => _values[key] = value;
        public void PutDouble(string key, double value) => _values[key] = value;
        public void PutFloat(string key, float value) => _values[key] = value;
        public void PutStringArray(string key, string[] value) => _values[key] = value;

        public string GetString(string key) => _values.TryGetValue(key, out var v) ? v as string : null;
        public string GetString(string key, string defaultValue) => GetString(key) ?? defaultValue;
        public int GetInt(string key) => GetInt(key, 0);
        public int GetInt(string key, int defaultValue) => _values.TryGetValue(key, out var v) && v is int i ? i : defaultValue;
        public long GetLong(string key) => GetLong(key, 0);
        public long GetLong(string key, long defaultValue) => _values.TryGetValue(key, out var v) && v is long l ? l : defaultValue;
        public bool GetBoolean(string key) => GetBoolean(key, false);
        public bool GetBoolean(string key, bool defaultValue) => _values.TryGetValue(key, out var v) && v is bool b ? b : defaultValue;
        public float GetFloat(string key) => _values.TryGetValue(key, out var v) && v is float f ? f : 0;

        public override string ToString() => "Bundle[{" + string.Join(", ", _values.Select(kv => kv.Key + "=" + kv.Value)) + "}]";
    }
}
