/*
 * A placeholder adapter that shows a fixed number of skeleton product cards. Binding does nothing.
 * Each created card starts the animated backgrounds of its image and price areas.
 */
using AndroidX.RecyclerView.Widget;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;

namespace Fenviza.AppAndroid
{
    public class ProductsHorizontalAdapterEmpty : RecyclerView.Adapter
    {
        /// <summary>
        /// Set once in the constructor, so the number of rows never changes.
        /// </summary>
        private readonly int _itemCount;

        public override int ItemCount { get => _itemCount; }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
        }

        public ProductsHorizontalAdapterEmpty(int itemCount)
        {
            _itemCount = itemCount;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.items_products_horizontal_empty, parent, false);
            var viewHolder = new ProductsHorizontalViewHolderEmpty(itemView);
            viewHolder.ImageProduct.ClipToOutline = true;

            (viewHolder?.ImageProduct?.Background as AnimationDrawable)?.SetEnterFadeDuration(10);
            (viewHolder?.ImageProduct?.Background as AnimationDrawable)?.SetExitFadeDuration(400);
            (viewHolder?.ImageProduct?.Background as AnimationDrawable)?.Start();

            (viewHolder?.Price?.Background as AnimationDrawable)?.SetEnterFadeDuration(10);
            (viewHolder?.Price?.Background as AnimationDrawable)?.SetExitFadeDuration(400);
            (viewHolder?.Price?.Background as AnimationDrawable)?.Start();
            return viewHolder;
        }
    }
}
