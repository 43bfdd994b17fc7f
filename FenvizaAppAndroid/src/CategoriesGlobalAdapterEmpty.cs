/*
 * Fills a RecyclerView with a fixed number of placeholder rows while real data loads. Nothing is
 * bound per position, so all rows look the same. Each row's image runs its background as an
 * animation when that background is an AnimationDrawable.
 */
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;
using Android.Graphics.Drawables;
using Android.Views;

namespace Fenviza.AppAndroid
{
    public class CategoriesGlobalAdapterEmpty : RecyclerView.Adapter
    {
        private readonly int _itemCount;
        public override int ItemCount { get { return _itemCount; } }
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {

        }
        public CategoriesGlobalAdapterEmpty(int itemCount) { _itemCount = itemCount; }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.layout_category_viewholder_empty, parent, false);
            var viewHolder = new CategoryViewHolderEmpty(itemView);
            var imageView = viewHolder?.CategoryImage;
            // Clips the image to its outline so the animated background takes the view's shape.
            imageView.ClipToOutline = true;
            var imageBackground = imageView?.Background;
            var shimmerAnimation = imageBackground as AnimationDrawable;
            // Frames fade in over 10 ms and out over 400 ms. The animation starts when the holder
            // is created, not on each bind.
            shimmerAnimation?.SetEnterFadeDuration(10);
            shimmerAnimation?.SetExitFadeDuration(400);
            if (shimmerAnimation != null)
            {
                shimmerAnimation.Start();
            }
            return viewHolder;
        }
    }
}
