// Stand-in of Java.Net.URLEncoder (Mono.Android): application/x-www-form-urlencoded encoding, as java.net.URLEncoder does it.
using System;
using System.Text;

namespace Java.Net
{
    public partial class URLEncoder : Java.Lang.Object
    {
        public static string Encode(string s, string enc)
        {
            // An unknown enc throws .NET's ArgumentException here, not Java's
            // UnsupportedEncodingException.
            var bytes = Encoding.GetEncoding(enc).GetBytes(s ?? throw new ArgumentNullException(nameof(s)));
            var sb = new StringBuilder();
            foreach (byte b in bytes)
            {
                char c = (char)b;
                if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9') || c == '.' || c == '-' || c == '*' || c == '_') sb.Append(c);
                else if (c == ' ') sb.Append('+');
                else sb.Append('%').Append(b.ToString("X2"));
            }
            return sb.ToString();
        }
    }
}
