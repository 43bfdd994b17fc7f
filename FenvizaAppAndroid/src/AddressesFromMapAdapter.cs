/*
 * Binds a list of address results to rows in a RecyclerView and makes each row tappable. Rows are
 * created from the element_address layout and filled in through AddressesFromMapViewHolder. A
 * tapped row either completes the pick on FragmentMap or sends its text back into
 * FragmentMapManually's address field, which starts a new search.
 */
using Android.Content;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Fenviza.AppCore;

namespace Fenviza.AppAndroid
{
    public class AddressesFromMapAdapter : RecyclerView.Adapter
    {
        public List<FinderAddressItem> AddressItems { get; set; }
        /// <summary>
        /// A null list is reported as zero rows, so the adapter can be built before results exist.
        /// </summary>
        public override int ItemCount => AddressItems?.Count ?? 0;

        public AddressesFromMapAdapter(List<FinderAddressItem> addressItems)
        {
            AddressItems = addressItems;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.element_address, parent, false);
            return new AddressesFromMapViewHolder(itemView);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var viewHolder = holder as AddressesFromMapViewHolder;
            var addressItem = AddressItems[position];

            viewHolder.AddressText.Text = addressItem.Address;
            viewHolder.DescriptionText.Text = addressItem.Description;

            // House entries are complete addresses, so tapping one ends the selection. Any other
            // entry only refines the query.
            if (addressItem.IsHouse)
            {
                var onZoomTouchListener = new OnZoomTouchListener(250, 0.9f, () =>
                {
                    // The chosen coordinates are handed to the map fragment as a valid geocoder
                    // result before navigating back to it.
                    FragmentMap.Instance.AddressFromMapManually = new GeoCoderAddressItem
                        {
                            IsValid = true,
                            Address = addressItem.Address,
                            Latitude = addressItem.Latitude,
                            Longitude = addressItem.Longitude
                        };
                    _ = AndroidState.Instance.FragmentModule.CommitBackFragmentAsync();
                });

                viewHolder.MainLayout.SetOnTouchListener(onZoomTouchListener);
            }
            else
            {
                var onZoomTouchListener = new OnZoomTouchListener(250, 0.9f, () =>
                {
                    // Setting the field fires the fragment's text watcher, so the appended space
                    // becomes part of the next search text.
                    FragmentMapManually.Instance.SetAddressEditText(addressItem.Address + " ");
                });

                viewHolder.MainLayout.SetOnTouchListener(onZoomTouchListener);
            }
        }
    }
}
