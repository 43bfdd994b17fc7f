/*
 * Fills a grid with a fixed number of placeholder product cards that carry no data. Each cell
 * inflates the empty item layout and starts any animated backgrounds on its image and price areas,
 * so the cells animate until another adapter replaces this one.
 */
using AndroidX.RecyclerView.Widget;

namespace Fenviza.AppAndroid
{
    public class ProductsGridAdapterEmpty : RecyclerView.Adapter
    {
        private readonly int _itemCount;

        public override int ItemCount => _itemCount;

        /// <summary>
        /// Placeholders carry no data, so binding does nothing.
        /// </summary>
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position){}

        public ProductsGridAdapterEmpty(int itemCount)
        {
            _itemCount = itemCount;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(Android.Views.ViewGroup parent, int viewType)
        {
            var from = Android.Views.LayoutInflater.From(parent.Context);
            var inflatedView = from.Inflate(Resource.Layout.item_products_grid_empty, parent, false);
            var holder = new ProductsGridViewHolderEmpty(inflatedView);
            var imageProduct = holder?.ImageProduct;
            var price = holder?.Price;
            imageProduct.ClipToOutline = true;

            var drawable = holder?.ImageProduct?.Background as Android.Graphics.Drawables.AnimationDrawable;
            drawable?.SetEnterFadeDuration(10);
            drawable?.SetExitFadeDuration(400);
            if (drawable != null)
                drawable.Start();

            // The price area's animation gets the same 10 ms fade-in and 400 ms fade-out as the
            // image.
            var drawable1 = price?.Background as Android.Graphics.Drawables.AnimationDrawable;
            drawable1?.SetEnterFadeDuration(10);
            drawable1?.SetExitFadeDuration(400);
            if (drawable1 == null)
                return holder;
            drawable1.Start();

            return holder;
        }
    }
}
