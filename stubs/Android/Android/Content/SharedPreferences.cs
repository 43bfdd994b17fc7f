// Stand-in of Android.Content.ISharedPreferences (Mono.Android): named key-value files kept in memory for the app's run.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content
{
    public partial interface ISharedPreferences : IJavaObject
    {
        IDictionary<string, object> All { get; }
        bool Contains(string key);
        ISharedPreferencesEditor Edit();
        bool GetBoolean(string key, bool defValue);
        float GetFloat(string key, float defValue);
        int GetInt(string key, int defValue);
        long GetLong(string key, long defValue);
        string GetString(string key, string defValue);
    }

    public partial interface ISharedPreferencesEditor : IJavaObject
    {
        void Apply();
        ISharedPreferencesEditor Clear();
        bool Commit();
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        ISharedPreferencesEditor PutFloat(string key, float value);
        ISharedPreferencesEditor PutInt(string key, int value);
        ISharedPreferencesEditor PutLong(string key, long value);
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor Remove(string key);
    }

    /// <summary>The stand-in's preferences file: one per name, for the run (the device may read or clear them).</summary>
    public sealed partial class SharedPreferences : Java.Lang.Object, ISharedPreferences
    {
        private static readonly ConcurrentDictionary<string, SharedPreferences> _files = new();
        private readonly ConcurrentDictionary<string, object> _values = new();

        /// <summary>
        /// Files live only in memory for the run and are never written to disk, so unlike Android
        /// nothing survives a restart.
        /// </summary>
        public static SharedPreferences Get(string name) => _files.GetOrAdd(name ?? "", _ => new SharedPreferences());

        public IDictionary<string, object> All => new Dictionary<string, object>(_values);
        public bool Contains(string key) => _values.ContainsKey(key);
        public ISharedPreferencesEditor Edit() => new Editor(this);
        /// <summary>
        /// A stored value of another type gives the default in these four getters, where Android
        /// throws ClassCastException; GetString below throws as Android does.
        /// </summary>
        public bool GetBoolean(string key, bool defValue) => _values.TryGetValue(key, out var v) && v is bool b ? b : defValue;
        public float GetFloat(string key, float defValue) => _values.TryGetValue(key, out var v) && v is float f ? f : defValue;
        public int GetInt(string key, int defValue) => _values.TryGetValue(key, out var v) && v is int i ? i : defValue;
        public long GetLong(string key, long defValue) => _values.TryGetValue(key, out var v) && v is long l ? l : defValue;
        public string GetString(string key, string defValue)
        {
            if (!_values.TryGetValue(key, out var v)) return defValue;
            if (v is string s) return s;
            throw new InvalidCastException($"{v?.GetType().Name} cannot be cast to String");
        }

        private sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            private readonly SharedPreferences _owner;
            private readonly Dictionary<string, object> _changes = new();
            private bool _clear;

            public Editor(SharedPreferences owner) { _owner = owner; }

            public void Apply() => Commit();
            public ISharedPreferencesEditor Clear() { _clear = true; return this; }
            public bool Commit()
            {
                lock (_owner)
                {
                    if (_clear) _owner._values.Clear();
                    foreach (var kv in _changes)
                    {
                        if (kv.Value == null) _owner._values.TryRemove(kv.Key, out _);
                        else _owner._values[kv.Key] = kv.Value;
                    }
                    _changes.Clear();
                    _clear = false;
                }
                // Always true, since nothing is written to disk that could fail.
                return true;
            }
            public ISharedPreferencesEditor PutBoolean(string key, bool value) { _changes[key] = value; return this; }
            public ISharedPreferencesEditor PutFloat(string key, float value) { _changes[key] = value; return this; }
            public ISharedPreferencesEditor PutInt(string key, int value) { _changes[key] = value; return this; }
            public ISharedPreferencesEditor PutLong(string key, long value) { _changes[key] = value; return this; }
            public ISharedPreferencesEditor PutString(string key, string value) { _changes[key] = value; return this; }
            public ISharedPreferencesEditor Remove(string key) { _changes[key] = null; return this; }
        }
    }
}
