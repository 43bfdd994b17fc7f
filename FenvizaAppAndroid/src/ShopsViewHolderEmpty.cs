/*
 * Holds the root layout of a data-free row so the adapter can start its background animation.
 */
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.RecyclerView.Widget;

namespace Fenviza.AppAndroid
{
    public class ShopsViewHolderEmpty : RecyclerView.ViewHolder
    {
        public ConstraintLayout MainView { get; private set; }

        public ShopsViewHolderEmpty(View view) : base(view)
        {
            MainView = view?.FindViewById<ConstraintLayout>(Resource.Id.shopsItemMainLayout);
        }
    }
}
