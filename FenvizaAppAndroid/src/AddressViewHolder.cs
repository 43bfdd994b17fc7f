/*
 * Caches the child views of one address row, looked up once when the holder is created, so
 * AddressesAdapter can fill and wire a row on each bind without searching the view tree again.
 */
using Android.Views;
using AndroidX.AppCompat.Widget;
using AndroidX.ConstraintLayout.Widget;
using AndroidX.RecyclerView.Widget;

namespace Fenviza.AppAndroid
{
    public class AddressViewHolder : RecyclerView.ViewHolder
    {
        public ConstraintLayout MainLayout { get; private set; }

        public AppCompatTextView AddressText { get; private set; }

        public ConstraintLayout IsDefaultAddressLayout { get; private set; }

        public AppCompatImageView IsDefaultAddressImage { get; private set; }

        public AppCompatImageView AddressEditButton { get; private set; }

        /// <summary>
        /// Each property is found by its resource id inside the inflated recycler_addresses row;
        /// the null-forgiving operator only silences nullability warnings.
        /// </summary>
        public AddressViewHolder(View view) : base(view)
        {
            MainLayout = view?.FindViewById<ConstraintLayout>(Resource.Id.recycler_addresses_main_layout)!;

            AddressText = view?.FindViewById<AppCompatTextView>(Resource.Id.recycler_addresses_address_text)!;

            IsDefaultAddressLayout = view?.FindViewById<ConstraintLayout>(Resource.Id.recycler_addresses_is_default_layout)!;
            IsDefaultAddressImage = view?.FindViewById<AppCompatImageView>(Resource.Id.recycler_addresses_is_default_image)!;

            AddressEditButton = view?.FindViewById<AppCompatImageView>(Resource.Id.recycler_addresses_edit_image)!;
        }
    }
}
