/*
 * Runs the Refresh delegate when a swipe-to-refresh layout triggers a refresh. Nothing happens if
 * no delegate is set.
 */
using AndroidX.SwipeRefreshLayout.Widget;

namespace Fenviza.AppAndroid
{
    public class OnRefreshListener : Java.Lang.Object, SwipeRefreshLayout.IOnRefreshListener
    {
        public Action Refresh { get; set; }

        public void OnRefresh()
        {
            Refresh?.Invoke();
        }
    }
}
