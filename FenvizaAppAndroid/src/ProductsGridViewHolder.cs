using AndroidX.AppCompat.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.RecyclerView.Widget;
using Android.Views;

namespace Fenviza.AppAndroid
{
    /// <summary>
    /// Holds the views of one product card. Any lookup that fails to find its view stays null.
    /// </summary>
    public class ProductsGridViewHolder : RecyclerView.ViewHolder
    {
        public AppCompatImageView ImageProduct { get; private set; }

        public AppCompatTextView ProductName { get; private set; }

        public AppCompatTextView Weight { get; private set; }

        public AppCompatTextView ProductPrice { get; private set; }

        public AppCompatTextView ProductDiscountPrice { get; private set; }

        public AppCompatImageView AddButton { get; private set; }

        public AppCompatImageView RemoveButton { get; private set; }

        public ConstraintLayout DiscountView { get; private set; }

        public AppCompatTextView Discount { get; private set; }

        public ConstraintLayout FavoriteView { get; private set; }

        public ConstraintLayout MainView { get; private set; }
        
        public AppCompatImageView LoaderImage { get; private set; }

        /// <summary>
        /// The IDs must match the card layout inflated by ProductsGridAdapter. The image ID is
        /// shared with the empty card layout.
        /// </summary>
        public ProductsGridViewHolder(View view) : base(view)
        {
            ImageProduct = view?.FindViewById<AppCompatImageView>(2131296404);
            ProductName = view?.FindViewById<AppCompatTextView>(2131296481);
            Weight = view?.FindViewById<AppCompatTextView>(2131296588);
            ProductPrice = view?.FindViewById<AppCompatTextView>(2131296482);
            ProductDiscountPrice = view?.FindViewById<AppCompatTextView>(2131296480);
            AddButton = view?.FindViewById<AppCompatImageView>(2131296260);
            RemoveButton = view?.FindViewById<AppCompatImageView>(2131296503);
            DiscountView = view?.FindViewById<ConstraintLayout>(2131296371);
            Discount = view?.FindViewById<AppCompatTextView>(2131296370);
            FavoriteView = view?.FindViewById<ConstraintLayout>(2131296390);
            MainView = view?.FindViewById<ConstraintLayout>(2131296434);
            LoaderImage = view?.FindViewById<AppCompatImageView>(2131296426);
        }
    }
}
