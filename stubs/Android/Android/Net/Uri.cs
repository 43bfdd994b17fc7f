// Stand-in of Android.Net.Uri (Mono.Android): a URI string with its parts.
using System;
using System.Linq;

namespace Android.Net
{
    public partial class Uri : Java.Lang.Object
    {
        private readonly string _value;

        private Uri(string value) { _value = value ?? string.Empty; }

        /// <summary>
        /// A null string gives an empty Uri here; Android throws a NullPointerException.
        /// </summary>
        public static Uri Parse(string uriString) => new Uri(uriString);

        public static Uri FromParts(string scheme, string ssp, string fragment)
            => new Uri(scheme + ":" + System.Uri.EscapeDataString(ssp ?? "").Replace("%2B", "+") + (fragment == null ? "" : "#" + fragment));

        public static Uri FromFile(Java.IO.File file) => new Uri("file://" + file.AbsolutePath);

        public static Uri Empty { get; } = new Uri("");

        private System.Uri Parsed => System.Uri.TryCreate(_value, UriKind.Absolute, out var u) ? u : null;

        public string Scheme { get { int i = _value.IndexOf(':'); return i > 0 ? _value.Substring(0, i) : null; } }
        public string Host => Parsed?.Host;
        public int Port => Parsed?.IsDefaultPort == false ? Parsed.Port : -1;
        public string Path => Parsed != null ? System.Uri.UnescapeDataString(Parsed.AbsolutePath) : null;
        public string Query => Parsed?.Query.TrimStart('?');
        public string Fragment => Parsed?.Fragment.TrimStart('#');

        public override string ToString() => _value;
        public override bool Equals(object obj) => obj is Uri u && u._value == _value;
        public override int GetHashCode() => _value.GetHashCode();
    }
}
