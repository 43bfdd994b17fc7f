/*
 * Feeds a RecyclerView with banner entries: each row inflates the banner layout, shows a bundled
 * placeholder drawable, then loads the banner's own image in the background and swaps it in only
 * if the view still belongs to that banner. Touching a banner records the click against the
 * account id, then looks up the banner's CategoryId first among restaurants and then among shops.
 * The first match opens its catalog fragment through the fragment module, after the target
 * fragment's singleton has been given the id and name. All modules come from
 * AndroidState.Instance.
 */
using Android.Graphics;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Fenviza.AppCore;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using static AndroidX.RecyclerView.Widget.RecyclerView;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace Fenviza.AppAndroid
{
    public class BannerAdapter : Adapter
    {
        /// <summary>
        /// A null list reports zero rows, so RecyclerView never asks OnBindViewHolder to index it.
        /// </summary>
        public override int ItemCount => BannerItems?.Count ?? 0;

        public List<BannerItem>? BannerItems { get; set; }

        public BannerAdapter(List<BannerItem> bannerItems)
        {
            BannerItems = bannerItems;
        }

        public override ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View? view = LayoutInflater.From(parent.Context)?.Inflate(Resource.Layout.view_banner, parent, false);

            return new BannerViewHolder(view);
        }

        public override void OnBindViewHolder(ViewHolder holder, int position)
        {
            BannerViewHolder? bannerViewHolder = holder as BannerViewHolder;
            // Position indexes the list directly, so the list must not change size without the
            // adapter being told.
            BannerItem bannerItem = BannerItems![position];

            // The placeholder is set on every bind, so a recycled view does not keep the previous
            // banner's bitmap while the new one loads, and a banner without an Image keeps the
            // placeholder.
            bannerViewHolder?.ImageBanner?.SetImageResource(Resource.Drawable.banner);
            // A new listener is attached on each bind and replaces the recycled view's old one, so
            // a touch always acts on the item bound last.
            bannerViewHolder?.ImageBanner?.SetOnTouchListener(new OnZoomTouchListener(250, 0.9f, async () => await ClickOnBannerAsync(bannerItem)));

            if (bannerItem.Image == null)
            {
                return;
            }

            SetImageAsync(bannerViewHolder, bannerItem);
        }

        /// <summary>
        /// Restaurants are searched before shops, so if both share the banner's CategoryId the
        /// restaurant opens. If neither matches, the click is recorded and nothing opens.
        /// </summary>
        private async Task ClickOnBannerAsync(BannerItem bannerItem)
        {
            AccountInfoItem accountInfoItem = await AndroidState.Instance.AccountInfoModule!.GetAccountInfoAsync();

            AndroidState.Instance.AppsFlyerModule!.ClickBanner(accountInfoItem.Id, bannerItem.Id);

            RestaurantItem? restaurantItem = (await AndroidState.Instance.RestaurantsModule!.GetRestaurantsAsync())
                .FirstOrDefault(x => x.Id == bannerItem.CategoryId);

            if (restaurantItem != null)
            {
                await OpenRestaurantAsync(restaurantItem);
            }
            else
            {
                ShopItem? shopItem = (await AndroidState.Instance.ShopsModule!.GetShopsAsync())
                    .FirstOrDefault(x => x.Id == bannerItem.CategoryId);

                if (shopItem != null)
                {
                    await OpenShopAsync(shopItem);
                }
            }
        }

        private async Task OpenRestaurantAsync(RestaurantItem restaurantItem)
        {
            // Closed places are not opened at all; the click has already been recorded by the
            // caller.
            if (restaurantItem.IsAllDaysOff || restaurantItem.IsTemporarilyClosed)
            {
                return;
            }

            FragmentRestaurantsProductsCategories.Instance.RestaurantId = restaurantItem.Id;
            // Only the text before the first comma is kept, e.g. "Pizza Place, Downtown" gives
            // "Pizza Place"; a null name gives "".
            FragmentRestaurantsProductsCategories.Instance.RestaurantName = restaurantItem.Name?.Split(',')?.FirstOrDefault() ?? "";

            // Without a fragment module this awaits Task.CompletedTask and navigates nowhere.
            await (AndroidState.Instance.FragmentModule?.CommitFragmentAsync(FragmentsTypes.RestaurantsProductsCategories) ?? Task.CompletedTask);
        }

        private async Task OpenShopAsync(ShopItem shopItem)
        {
            if (shopItem.IsAllDaysOff || shopItem.IsTemporarilyClosed)
            {
                return;
            }

            // Shops with global categories open the catalog screen; the rest open the
            // products-categories screen. Each branch fills the singleton of the fragment it
            // commits.
            if (shopItem.IsHaveGlobalCategories)
            {
                FragmentShopsCatalog.Instance.ShopId = shopItem.Id;
                FragmentShopsCatalog.Instance.ShopName = shopItem.Name?.Split(',')?.FirstOrDefault() ?? "";
                await (AndroidState.Instance.FragmentModule?.CommitFragmentAsync(FragmentsTypes.ShopsCatalog) ?? Task.CompletedTask);
            }
            else
            {
                FragmentShopsProductsCategories.Instance.ShopId = shopItem.Id;
                FragmentShopsProductsCategories.Instance.ShopName = shopItem.Name?.Split(',')?.FirstOrDefault() ?? "";
                await (AndroidState.Instance.FragmentModule?.CommitFragmentAsync(FragmentsTypes.ShopsProductsCategories) ?? Task.CompletedTask);
            }
        }

        /// <summary>
        /// The Tag is set before the await and compared after it, so a view rebound to another
        /// banner during the load ignores this result. Any exception while loading or setting the
        /// image is caught and the placeholder stays.
        /// </summary>
        public async void SetImageAsync(BannerViewHolder? viewHolder, BannerItem bannerItem)
        {
            try
            {
                if (viewHolder?.ImageBanner != null) viewHolder.ImageBanner.Tag = bannerItem.Image;
                // Without an images module a plain object comes back, which fails the Bitmap test
                // below, so nothing is set.
                object? bitmapObject = await (AndroidState.Instance.ImagesModule?.GetImageAsync(bannerItem.Image!, true) ?? Task.FromResult(new object()));

                // A late image is dropped once the view shows another banner.
                if (bitmapObject is not Bitmap bitmap || viewHolder?.ImageBanner?.Tag?.ToString() != bannerItem.Image)
                {
                    return;
                }

                viewHolder?.ImageBanner?.SetImageBitmap(bitmap);
            }
            catch
            {

            }
        }
    }
}
