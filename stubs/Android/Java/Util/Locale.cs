// Stand-in of Java.Util (Mono.Android, all but Concurrent): the namespace the app imports; Locale gives the device's language.
using System.Globalization;

namespace Java.Util
{
    public sealed partial class Locale : Java.Lang.Object
    {
        private Locale(CultureInfo culture) { Culture = culture; }
        public CultureInfo Culture { get; }
        public static Locale Default => new Locale(CultureInfo.CurrentCulture);
        public override string ToString() => Culture.Name.Replace('-', '_');
    }
}
