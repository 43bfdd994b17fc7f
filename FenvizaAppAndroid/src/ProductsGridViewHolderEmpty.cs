/*
 * Holds the image and price views of a placeholder product card, found by id in the inflated
 * layout; both stay null when the view is null.
 */
using AndroidX.AppCompat.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.RecyclerView.Widget;

namespace Fenviza.AppAndroid
{
    public class ProductsGridViewHolderEmpty : RecyclerView.ViewHolder
    {
        public AppCompatImageView ImageProduct { get; private set; }
        
        public ConstraintLayout Price { get; private set; }

        public ProductsGridViewHolderEmpty(Android.Views.View view) : base(view)
        {
            ImageProduct = view?.FindViewById<AppCompatImageView>(Resource.Id.ImageProduct);
            Price = view?.FindViewById<ConstraintLayout>(Resource.Id.Price);
        }
    }
}
