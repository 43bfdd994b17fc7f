/*
 * View holders that look up a product card's child views once, when the holder is created, so
 * binding reads them from properties instead of searching the view tree. The full holder carries
 * the texts, buttons, badges and loader used by the product adapter. The Empty holder carries only
 * the image and price areas whose backgrounds the skeleton adapter animates.
 */
using AndroidX.AppCompat.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.RecyclerView.Widget;
using Android.Views;

namespace Fenviza.AppAndroid
{
    public class ProductsHorizontalViewHolder : RecyclerView.ViewHolder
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
        /// <summary>
        /// Takes the touch listener that opens the product page.
        /// </summary>
        public ConstraintLayout MainView { get; private set; }
        /// <summary>
        /// Shown with an animation while a basket request is running.
        /// </summary>
        public AppCompatImageView LoaderImage { get; private set; }

        public ProductsHorizontalViewHolder(View view) : base(view)
        {
            // A null view leaves every property null. An id that is missing from the layout leaves
            // only that property null.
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
    public class ProductsHorizontalViewHolderEmpty : RecyclerView.ViewHolder
    {
        public AppCompatImageView ImageProduct { get; private set; }
        /// <summary>
        /// A layout rather than a text view, since the skeleton only animates its background.
        /// </summary>
        public ConstraintLayout Price { get; private set; }

        public ProductsHorizontalViewHolderEmpty(View view) : base(view)
        {
            ImageProduct = view?.FindViewById<AppCompatImageView>(Resource.Id.ImageProduct);
            Price = view?.FindViewById<ConstraintLayout>(Resource.Id.Price);
        }
    }
}
