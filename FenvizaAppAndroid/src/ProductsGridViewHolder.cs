/*
 * Caches the views of one product card so that ProductsGridAdapter can reach them without
 * searching the layout again. On every bind the adapter sets their text, visibility and touch
 * listeners, and it hides and then restores them around each basket request.
 */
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
        /// <summary>
        /// The adapter clips this view to its outline and may start its animated background. It
        /// then receives either a loaded bitmap or fixed placeholder resources.
        /// </summary>
        public AppCompatImageView ImageProduct { get; private set; }

        public AppCompatTextView ProductName { get; private set; }

        public AppCompatTextView Weight { get; private set; }

        public AppCompatTextView ProductPrice { get; private set; }

        /// <summary>
        /// Shows the undiscounted price when a discount applies, and is set to Gone while the
        /// product is in the basket.
        /// </summary>
        public AppCompatTextView ProductDiscountPrice { get; private set; }

        public AppCompatImageView AddButton { get; private set; }

        /// <summary>
        /// Visible only while the basket amount is above zero. Otherwise it is Invisible, so it
        /// still keeps its space in the layout.
        /// </summary>
        public AppCompatImageView RemoveButton { get; private set; }

        public ConstraintLayout DiscountView { get; private set; }

        public AppCompatTextView Discount { get; private set; }

        public ConstraintLayout FavoriteView { get; private set; }

        public ConstraintLayout MainView { get; private set; }
        
        /// <summary>
        /// Shown with a loading animation only while an add or remove request is running.
        /// </summary>
        public AppCompatImageView LoaderImage { get; private set; }

        /// <summary>
        /// The IDs must match the card layout inflated by ProductsGridAdapter. The image ID is
        /// shared with the empty card layout.
        /// </summary>
        public ProductsGridViewHolder(View view) : base(view)
        {
            ImageProduct = view?.FindViewById<AppCompatImageView>(Resource.Id.ImageProduct);
            ProductName = view?.FindViewById<AppCompatTextView>(Resource.Id.ProductName);
            Weight = view?.FindViewById<AppCompatTextView>(Resource.Id.Weight);
            ProductPrice = view?.FindViewById<AppCompatTextView>(Resource.Id.ProductPrice);
            ProductDiscountPrice = view?.FindViewById<AppCompatTextView>(Resource.Id.ProductDiscountPrice);
            AddButton = view?.FindViewById<AppCompatImageView>(Resource.Id.AddButton);
            RemoveButton = view?.FindViewById<AppCompatImageView>(Resource.Id.RemoveButton);
            DiscountView = view?.FindViewById<ConstraintLayout>(Resource.Id.DiscountView);
            Discount = view?.FindViewById<AppCompatTextView>(Resource.Id.Discount);
            FavoriteView = view?.FindViewById<ConstraintLayout>(Resource.Id.FavoriteView);
            MainView = view?.FindViewById<ConstraintLayout>(Resource.Id.MainView);
            LoaderImage = view?.FindViewById<AppCompatImageView>(Resource.Id.LoaderImage);
        }
    }
}
