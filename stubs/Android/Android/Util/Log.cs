// Stand-in of Android.Util.Log and Base64 (Mono.Android): log lines go to the device's log (Log.Lines and stderr when Log.ToConsole); Base64 with Android's flags.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Android.Util
{
    public sealed partial class Log : Java.Lang.Object
    {
        private static readonly object _sync = new object();
        private static readonly List<string> _lines = new();

        /// <summary>Also write each line to standard error (default off).</summary>
        public static bool ToConsole { get; set; }

        /// <summary>The log lines of the run ("E/tag: message").</summary>
        public static IReadOnlyList<string> Lines { get { lock (_sync) return _lines.ToList(); } }

        private static int Write(char level, string tag, string msg)
        {
            var line = $"{level}/{tag}: {msg}";
            lock (_sync) _lines.Add(line);
            if (ToConsole) Console.Error.WriteLine(line);
            return line.Length;
        }

        public static int Error(string tag, string msg) => Write('E', tag, msg);
    }

    [Flags]
    public enum Base64Flags { Default = 0, NoPadding = 1, NoWrap = 2, Crlf = 4, UrlSafe = 8, NoClose = 16 }

    public partial class Base64 : Java.Lang.Object
    {
        public static byte[] Decode(byte[] input, Base64Flags flags) => Decode(Encoding.ASCII.GetString(input), flags);

        public static byte[] Decode(string str, Base64Flags flags)
        {
            var s = new string(str.Where(c => !char.IsWhiteSpace(c)).ToArray());
            if (flags.HasFlag(Base64Flags.UrlSafe)) s = s.Replace('-', '+').Replace('_', '/');
            s = s.TrimEnd('=');
            s = s.PadRight(s.Length + (4 - s.Length % 4) % 4, '=');
            try { return Convert.FromBase64String(s); }
            catch (FormatException e) { throw new ArgumentException("bad base-64", e); }
        }

        /// <summary>As android.util.Base64: Default wraps lines at 76 characters and ends with a line break.</summary>
        public static string EncodeToString(byte[] input, Base64Flags flags)
        {
            var s = Convert.ToBase64String(input);
            if (flags.HasFlag(Base64Flags.UrlSafe)) s = s.Replace('+', '-').Replace('/', '_');
            if (flags.HasFlag(Base64Flags.NoPadding)) s = s.TrimEnd('=');
            if (flags.HasFlag(Base64Flags.NoWrap)) return s;
            string nl = flags.HasFlag(Base64Flags.Crlf) ? "\r\n" : "\n";
            var sb = new StringBuilder();
            for (int i = 0; i < s.Length; i += 76) sb.Append(s, i, Math.Min(76, s.Length - i)).Append(nl);
            return sb.ToString();
        }

        public static byte[] Encode(byte[] input, Base64Flags flags) => Encoding.ASCII.GetBytes(EncodeToString(input, flags));
    }
}
