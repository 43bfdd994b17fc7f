/*
 * A RecyclerView adapter that shows a fixed number of rows of the empty banner layout and puts no
 * data into them.
 */
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Fragment = AndroidX.Fragment.App.Fragment;
using static AndroidX.RecyclerView.Widget.RecyclerView;

namespace Fenviza.AppAndroid
{
    public class BannerAdapterEmpty : Adapter
    {
        /// <summary>
        /// Fixed at construction; e.g. 3 gives three identical empty rows.
        /// </summary>
        public override int ItemCount => _itemCount;

        private readonly int _itemCount;


        /// <summary>
        /// These rows carry no data, so binding leaves them untouched.
        /// </summary>
        public override void OnBindViewHolder(ViewHolder holder, int position) { }

        public BannerAdapterEmpty(int itemCount)
        {
            _itemCount = itemCount;
        }

        public override ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View? view = LayoutInflater.From(parent.Context)?.Inflate(Resource.Layout.view_banner_empty, parent, false);

            return new BannerViewHolderEmpty(view);
        }
    }
}
