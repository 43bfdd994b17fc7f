/*
 * Forwards each app bar offset change, with the bar and its vertical offset in pixels, to
 * OffsetChanged when that delegate is set.
 */
using Google.Android.Material.AppBar;

namespace Fenviza.AppAndroid
{
    public class OnOffsetChangedListener : Java.Lang.Object, AppBarLayout.IOnOffsetChangedListener
    {
        public Action<AppBarLayout, int> OffsetChanged { get; set; }

        public void OnOffsetChanged(AppBarLayout appBarLayout, int verticalOffset)
        {
            OffsetChanged?.Invoke(appBarLayout, verticalOffset);
        }
    }
}
