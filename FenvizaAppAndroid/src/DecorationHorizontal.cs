/*
 * Item decoration for a horizontal list that puts a fixed gap after each item except the last.
 */
using Android.Graphics;
using Android.Views;
using AndroidX.RecyclerView.Widget;

namespace Fenviza.AppAndroid
{
    public class DecorationHorizontal : RecyclerView.ItemDecoration
    {
        private int _spacePx;

        public DecorationHorizontal(int spacePx)
        {
            _spacePx = spacePx;
        }

        public override void GetItemOffsets(Rect outRect, View view, RecyclerView parent, RecyclerView.State state)
        {
            // Without an adapter the count is unknown, so -1 stands in and no offset is applied.
            var viewCount = parent?.GetAdapter()?.ItemCount ?? -1;
            if (viewCount == -1)
                return;

            if (parent.GetChildAdapterPosition(view) == viewCount - 1)
                return;

            // The gap is placed on the right side of each item but the last.
            outRect.Right = _spacePx;
        }
    }
}
