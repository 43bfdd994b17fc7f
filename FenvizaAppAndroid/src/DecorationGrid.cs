/*
 * Spaces a fixed-column grid evenly: each item's left and right insets are split so every column
 * gap equals the spacing. Rows after the first also get the spacing on top.
 */
using Android.Graphics;
using Android.Views;
using AndroidX.RecyclerView.Widget;

namespace Fenviza.AppAndroid
{
    public class DecorationGrid : RecyclerView.ItemDecoration
    {
        private readonly int _spacePx;
        private readonly int _columns;

        public DecorationGrid(int spacePx, int columns)
        {
            _spacePx = spacePx;
            _columns = columns;
        }
        public override void GetItemOffsets(Rect outRect, View view, RecyclerView parent, RecyclerView.State state)
        {
            int position = parent.GetChildAdapterPosition(view);
            int column = position % _columns;

            // Example with 3 columns and 30 px: insets are 0/20, 10/10 and 20/0, so each gap is
            // 20+10 = 30 px and the outer edges get none.
            outRect.Left = column * _spacePx / _columns;
            outRect.Right = _spacePx - (column + 1) * _spacePx / _columns;

            if (position >= _columns)
                outRect.Top = _spacePx;
        }
    }
}
