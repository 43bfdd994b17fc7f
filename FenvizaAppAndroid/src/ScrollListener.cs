/*
 * Forwards each scroll of a RecyclerView, with its horizontal and vertical deltas, to the public
 * Scrolled delegate after the base handling has run.
 */
using AndroidX.RecyclerView.Widget;

namespace Fenviza.AppAndroid
{
    public class ScrollListener : RecyclerView.OnScrollListener
    {
        public Action<RecyclerView?, int, int> Scrolled;

        public override void OnScrolled(RecyclerView recyclerView, int dx, int dy)
        {
            base.OnScrolled(recyclerView, dx, dy);
            Scrolled?.Invoke(recyclerView, dx, dy);
        }
    }
}
