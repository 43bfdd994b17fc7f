/*
 * Two RecyclerView view holders of the same shape, each looking up and exposing the banner_image
 * view of the item view it is given; a null view leaves ImageBanner null.
 */
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;

using Fenviza.AppCore;

namespace Fenviza.AppAndroid
{
    public class BannerViewHolder : RecyclerView.ViewHolder
    {
        public AppCompatImageView ImageBanner { get; private set; }

        public BannerViewHolder(Android.Views.View view) : base(view)
        {
            ImageBanner = view?.FindViewById<AppCompatImageView>(Resource.Id.banner_image);
        }
    }

    /// <summary>
    /// Same lookup as BannerViewHolder, kept as a separate type.
    /// </summary>
    public class BannerViewHolderEmpty : RecyclerView.ViewHolder
    {
        public AppCompatImageView ImageBanner { get; private set; }

        public BannerViewHolderEmpty(Android.Views.View view) : base(view)
        {
            ImageBanner = view?.FindViewById<AppCompatImageView>(Resource.Id.banner_image);
        }
    }
}
