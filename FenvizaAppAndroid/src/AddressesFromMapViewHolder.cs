/*
 * Holds the three views of one address row so the adapter can fill them without looking them up
 * again on every bind.
 */
using Android.Views;
using AndroidX.AppCompat.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.RecyclerView.Widget;

namespace Fenviza.AppAndroid
{
    public class AddressesFromMapViewHolder : RecyclerView.ViewHolder
    {
        public ConstraintLayout MainLayout { get; private set; }
        public AppCompatTextView AddressText { get; private set; }
        public AppCompatTextView DescriptionText { get; private set; }

        public AddressesFromMapViewHolder(View view) : base(view)
        {
            // With a null view, all three properties stay null instead of the constructor
            // throwing.
            MainLayout = view?.FindViewById<ConstraintLayout>(Resource.Id.layout_mainLayout);
            AddressText = view?.FindViewById<AppCompatTextView>(Resource.Id.textView_address);
            DescriptionText = view?.FindViewById<AppCompatTextView>(Resource.Id.textView_description);
        }
    }
}
